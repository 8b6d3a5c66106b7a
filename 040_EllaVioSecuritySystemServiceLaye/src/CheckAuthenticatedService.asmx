<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.CheckAuthenticatedService, EllaVio.SecuritySystem.ServiceLayer" %>
