<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.UpdatePossibleLegacyRolesService, EllaVio.SecuritySystem.ServiceLayer" %>
