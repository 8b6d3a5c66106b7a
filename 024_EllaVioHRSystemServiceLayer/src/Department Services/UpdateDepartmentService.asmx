<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.UpdateDepartmentService, EllaVio.HRSystem.ServiceLayer" %>
