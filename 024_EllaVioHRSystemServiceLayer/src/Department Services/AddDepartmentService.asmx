<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.AddDepartmentService, EllaVio.HRSystem.ServiceLayer" %>
