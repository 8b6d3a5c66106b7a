<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.UpdateTitleService, EllaVio.HRSystem.ServiceLayer" %>
