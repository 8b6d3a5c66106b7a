<%@ Application Inherits="EllaVio.PayrollSystem.ServiceLayer.Global" %>
