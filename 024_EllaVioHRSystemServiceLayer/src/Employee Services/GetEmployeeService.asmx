<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.GetEmployeeService, EllaVio.HRSystem.ServiceLayer" %>
