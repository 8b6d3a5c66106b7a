<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.DeleteEmployeeService, EllaVio.HRSystem.ServiceLayer" %>
