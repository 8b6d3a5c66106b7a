<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_SaveReview_SaveReviewPort, EmployeeReviews_Proxy" %>
