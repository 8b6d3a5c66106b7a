<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.FindEmployeeService, EllaVio.HRSystem.ServiceLayer" %>
