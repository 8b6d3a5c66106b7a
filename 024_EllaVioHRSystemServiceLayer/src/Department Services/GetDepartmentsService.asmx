<%@ WebService Language="C#" Class="EllaVio.HRSystem.ServiceLayer.GetDepartmentsService, EllaVio.HRSystem.ServiceLayer" %>
