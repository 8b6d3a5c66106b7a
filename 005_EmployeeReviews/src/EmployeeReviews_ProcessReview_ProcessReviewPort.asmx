<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_ProcessReview_ProcessReviewPort, EmployeeReviews_Proxy" %>
