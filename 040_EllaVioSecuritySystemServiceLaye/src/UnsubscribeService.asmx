<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.UnsubscribeService, EllaVio.SecuritySystem.ServiceLayer" %>
