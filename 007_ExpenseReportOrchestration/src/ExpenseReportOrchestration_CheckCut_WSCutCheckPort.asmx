<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_CheckCut_WSCutCheckPort, ExpenseReportOrchestration_Proxy" %>
