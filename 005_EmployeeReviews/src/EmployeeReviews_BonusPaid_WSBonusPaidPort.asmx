<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_BonusPaid_WSBonusPaidPort, EmployeeReviews_Proxy" %>
