<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.GetEmployeeSystemsService, EllaVio.SecuritySystem.ServiceLayer" %>
