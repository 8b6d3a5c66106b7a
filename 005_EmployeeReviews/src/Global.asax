<%@ Application Inherits="EmployeeReviews_Proxy.Global" %>
