<%@ WebService Language="C#" Class="EllaVio.PayrollSystem.ServiceLayer.UpdateSalaryService, EllaVio.PayrollSystem.ServiceLayer" %>
