<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_VerifyRating_VerifyRatingPort, EmployeeReviews_Proxy" %>
