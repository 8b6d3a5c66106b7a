<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_RateReview_RateReviewPort, EmployeeReviews_Proxy" %>
