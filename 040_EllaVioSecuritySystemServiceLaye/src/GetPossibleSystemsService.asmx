<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.GetPossibleSystemsService, EllaVio.SecuritySystem.ServiceLayer" %>
