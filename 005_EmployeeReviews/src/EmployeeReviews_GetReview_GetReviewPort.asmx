<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_GetReview_GetReviewPort, EmployeeReviews_Proxy" %>
