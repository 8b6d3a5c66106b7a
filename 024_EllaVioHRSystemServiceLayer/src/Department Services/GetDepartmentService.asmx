<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.GetDepartmentService, EllaVio.HRSystem.ServiceLayer" %>
