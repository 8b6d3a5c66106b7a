<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort, ExpenseReportOrchestration_Proxy" %>
