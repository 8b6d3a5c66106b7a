<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.CheckAuthorizationService, EllaVio.SecuritySystem.ServiceLayer" %>
