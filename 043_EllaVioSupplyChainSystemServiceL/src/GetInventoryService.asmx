<%@ WebService Language="C#" Class="EllaVio.SupplyChainSystem.ServiceLayer.GetInventoryService, EllaVio.SupplyChainSystem.ServiceLayer" %>
