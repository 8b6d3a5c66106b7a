<%@ Application Inherits="EllaVio.SecuritySystem.ServiceLayer.Global" %>
