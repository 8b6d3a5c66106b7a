<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.UpdateEmployeeRolesConfirmationService, EllaVio.SecuritySystem.ServiceLayer" %>
