<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.RoleChangeService, EllaVio.SecuritySystem.ServiceLayer" %>
