<%@ WebService Language="C#" Class="EmployeeReviews.EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort, EmployeeReviews_Proxy" %>
