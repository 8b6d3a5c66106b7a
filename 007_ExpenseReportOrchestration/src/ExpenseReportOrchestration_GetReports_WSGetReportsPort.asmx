<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_GetReports_WSGetReportsPort, ExpenseReportOrchestration_Proxy" %>
