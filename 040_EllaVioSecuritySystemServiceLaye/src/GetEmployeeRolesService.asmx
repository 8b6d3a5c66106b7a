<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.GetEmployeeRolesService, EllaVio.SecuritySystem.ServiceLayer" %>
