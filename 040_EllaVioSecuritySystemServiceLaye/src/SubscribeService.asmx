<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.SubscribeService, EllaVio.SecuritySystem.ServiceLayer" %>
