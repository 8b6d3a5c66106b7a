<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.DeleteTitleService, EllaVio.HRSystem.ServiceLayer" %>
