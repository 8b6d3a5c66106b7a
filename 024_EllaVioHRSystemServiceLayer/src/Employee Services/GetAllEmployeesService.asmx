<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.GetAllEmployeesService, EllaVio.HRSystem.ServiceLayer" %>
