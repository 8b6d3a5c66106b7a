<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.GetAuthorizationService, EllaVio.SecuritySystem.ServiceLayer" %>
