<%@ WebService Language="C#" Class="EllaVio.PayrollSystem.ServiceLayer.GetTransactionsService, EllaVio.PayrollSystem.ServiceLayer" %>
