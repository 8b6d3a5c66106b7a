<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort, ExpenseReportOrchestration_Proxy" %>
