<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.AddEmployeeService, EllaVio.HRSystem.ServiceLayer" %>
