<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.GetTitleService, EllaVio.HRSystem.ServiceLayer" %>
