<%@ WebService Language="C#" Class="EllaVio.LegacySystem.ServiceLayer.SubscribeService, EllaVio.LegacySystem.ServiceLayer" %>
