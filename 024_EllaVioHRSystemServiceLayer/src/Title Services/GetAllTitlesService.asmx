<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.GetAllTitlesService, EllaVio.HRSystem.ServiceLayer" %>
