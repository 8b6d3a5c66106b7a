<%-- Start page of the HR Application, shown after login: the menu and links to the three lists. --%>
<%@ Page language="c#" AutoEventWireup="false" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>HR Application</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Welcome to the HR Application</h2>
<p>Choose what to maintain:</p>
<ul>
	<li><a href="Employee Pages/MaintainEmployees.aspx">Employees</a></li>
	<li><a href="Department Pages/MaintainDepartments.aspx">Departments</a></li>
	<li><a href="Title Pages/MaintainTitles.aspx">Titles</a></li>
</ul>
</form>
</body>
</html>
