<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_SubmitReview_SubmitReviewPort, EmployeeReviews_Proxy" %>
