<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_GetReviews_WSGetReviewsPort, EmployeeReviews_Proxy" %>
