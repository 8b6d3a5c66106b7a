<%@ Application Inherits="EllaVio.SupplyChainSystem.ServiceLayer.Global" %>
