<%@ WebService Language="C#" Class="EllaVio.LegacySystem.ServiceLayer.UnsubscribeService, EllaVio.LegacySystem.ServiceLayer" %>
