<%@ Application Inherits="ExpenseReportOrchestration_Proxy.Global" %>
