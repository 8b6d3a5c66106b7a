<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.DeleteDepartmentService, EllaVio.HRSystem.ServiceLayer" %>
