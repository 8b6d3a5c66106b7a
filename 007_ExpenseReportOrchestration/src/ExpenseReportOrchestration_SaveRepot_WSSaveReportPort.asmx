<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_SaveRepot_WSSaveReportPort, ExpenseReportOrchestration_Proxy" %>
