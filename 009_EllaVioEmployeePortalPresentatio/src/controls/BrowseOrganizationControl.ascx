<%-- BrowseOrganizationControl: search box that finds employees by name or ID (goes to
     /BrowseOrganization/pages/Employees.aspx?query=...), plus links to all employees and departments. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.BrowseOrganizationControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Find an employee (name or ID):</td>
		<td><asp:TextBox id="searchTextBox" runat="server" Columns="25" />
			<asp:Button id="searchButton" runat="server" Text="Search" /></td>
	</tr>
	<tr>
		<td colspan="2"><a href="/BrowseOrganization/pages/Employees.aspx">All employees</a>
			| <a href="/BrowseOrganization/pages/Departments.aspx">All departments</a></td>
	</tr>
</table>
