<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.UpdateEmployeeService, EllaVio.HRSystem.ServiceLayer" %>
