<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_GetReport_WSGetReportPort, ExpenseReportOrchestration_Proxy" %>
