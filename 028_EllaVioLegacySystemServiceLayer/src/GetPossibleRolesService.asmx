<%@ WebService Language="C#" Class="EllaVio.LegacySystem.ServiceLayer.GetPossibleRolesService, EllaVio.LegacySystem.ServiceLayer" %>
