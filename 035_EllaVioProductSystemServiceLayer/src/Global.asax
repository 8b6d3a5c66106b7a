<%@ Application Inherits="EllaVio.ProductSystem.ServiceLayer.Global" %>
