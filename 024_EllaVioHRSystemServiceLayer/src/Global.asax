<%@ Application Inherits="EllaVio.HRSystem.ServiceLayer.Global" %>
