<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.AuthenticateService, EllaVio.SecuritySystem.ServiceLayer" %>
