<%@ Application Inherits="EllaVio.LegacySystem.ServiceLayer.Global" %>
