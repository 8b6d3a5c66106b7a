<%@ WebService Language="C#" Class="EllaVio.PayrollSystem.ServiceLayer.CutCheckService, EllaVio.PayrollSystem.ServiceLayer" %>
