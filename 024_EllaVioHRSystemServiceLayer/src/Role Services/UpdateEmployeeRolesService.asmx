<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.UpdateEmployeeRolesService, EllaVio.HRSystem.ServiceLayer" %>
