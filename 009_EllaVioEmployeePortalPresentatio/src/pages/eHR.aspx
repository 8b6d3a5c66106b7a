<%-- Employee Portal page: home. Each control sits in a web part, as on the portal's SharePoint site. --%>
<%@ Page Language="c#" AutoEventWireup="false" %>
<%@ Register TagPrefix="sp" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="ev" TagName="TaskListControl" Src="~/controls/TaskListControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="EmployeeReviewsControl" Src="~/controls/EmployeeReviewsControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="ExpenseReportsControl" Src="~/controls/ExpenseReportsControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="BrowseOrganizationControl" Src="~/controls/BrowseOrganizationControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="LoginPasswordControl" Src="~/controls/LoginPasswordControl.ascx" %>
<html>
<head><title>EllaVio Employee Portal - Home</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>EllaVio Employee Portal</h2>
<p><a href="/pages/eHR.aspx">Home</a></p>
<sp:WebPart id="WebPart1" runat="server" Title="Task List"><ev:TaskListControl id="TaskListControl1" runat="server" /></sp:WebPart>
<sp:WebPart id="WebPart2" runat="server" Title="Employee Reviews"><ev:EmployeeReviewsControl id="EmployeeReviewsControl1" runat="server" /></sp:WebPart>
<sp:WebPart id="WebPart3" runat="server" Title="Expense Reports"><ev:ExpenseReportsControl id="ExpenseReportsControl1" runat="server" /></sp:WebPart>
<sp:WebPart id="WebPart4" runat="server" Title="Browse the Organization"><ev:BrowseOrganizationControl id="BrowseOrganizationControl1" runat="server" /></sp:WebPart>
<sp:WebPart id="WebPart5" runat="server" Title="My Account"><ev:LoginPasswordControl id="LoginPasswordControl1" runat="server" /></sp:WebPart>
</form>
</body>
</html>
