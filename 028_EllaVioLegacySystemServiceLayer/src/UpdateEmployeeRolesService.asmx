<%@ WebService Language="C#" Class="EllaVio.LegacySystem.ServiceLayer.UpdateEmployeeRolesService, EllaVio.LegacySystem.ServiceLayer" %>
