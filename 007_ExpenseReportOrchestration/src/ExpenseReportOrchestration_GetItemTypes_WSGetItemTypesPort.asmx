<%@ WebService Language="C#" Class="ExpenseReportOrchestration.ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort, ExpenseReportOrchestration_Proxy" %>
