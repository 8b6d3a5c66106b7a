<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.AddTitleService, EllaVio.HRSystem.ServiceLayer" %>
