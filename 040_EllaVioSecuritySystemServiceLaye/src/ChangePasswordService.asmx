<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.ChangePasswordService, EllaVio.SecuritySystem.ServiceLayer" %>
