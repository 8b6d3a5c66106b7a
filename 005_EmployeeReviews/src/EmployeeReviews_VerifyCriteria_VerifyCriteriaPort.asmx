<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_VerifyCriteria_VerifyCriteriaPort, EmployeeReviews_Proxy" %>
