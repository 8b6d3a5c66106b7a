<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.GetPossibleRolesService, EllaVio.SecuritySystem.ServiceLayer" %>
