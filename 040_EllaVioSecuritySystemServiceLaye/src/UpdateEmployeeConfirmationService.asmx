<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.UpdateEmployeeConfirmationService, EllaVio.SecuritySystem.ServiceLayer" %>
