<%@ WebService Language="C#" Class="EllaVio.SecuritySystem.ServiceLayer.EmployeeChangeService, EllaVio.SecuritySystem.ServiceLayer" %>
