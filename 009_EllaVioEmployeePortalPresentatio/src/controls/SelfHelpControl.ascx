<%-- SelfHelpControl: static help text telling users where to find tasks, reviews, expense
     reports and the organization. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.SelfHelpControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td>Log in with your user name and password. After you log in you are taken to the home page,
			<a href="/pages/eHR.aspx">/pages/eHR.aspx</a>, where everything below can be found.
			You can change your password or log out in the My Account part of the home page.</td>
	</tr>
	<tr>
		<td>Tasks: the Task List on the home page shows your current tasks and, on the second tab,
			your completed tasks. Use New Task to add a task, View to open and update one, and
			Delete to remove one.</td>
	</tr>
	<tr>
		<td>Reviews: the Employee Reviews list on the home page shows your own reviews. Managers and
			HR also get a tab with their staff's reviews, and managers can create a new review there.
			Click a review to confirm its criteria or its rating, or to work on it.</td>
	</tr>
	<tr>
		<td>Expense reports: the Expense Reports list on the home page shows your own reports and
			lets you create a new one. Managers and accounting also get a tab with their staff's
			reports to approve or decline.</td>
	</tr>
	<tr>
		<td>Organization: use Browse the Organization on the home page to find an employee by name
			or ID, or go to <a href="/BrowseOrganization/pages/Employees.aspx">all employees</a> or
			<a href="/BrowseOrganization/pages/Departments.aspx">all departments</a>.</td>
	</tr>
</table>
