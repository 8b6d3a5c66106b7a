<%-- EmployeeInfoDetailsControl: details of the employee given by query string "eid" (department,
     manager, reportees), with a box to search for other employees. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.EmployeeInfoDetailsControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td>Find an employee (name or ID):</td>
		<td><asp:TextBox id="searchTextBox" runat="server" Columns="25" />
			<asp:Button id="searchButton" runat="server" Text="Search" /></td>
	</tr>
</table>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td>ID:</td>
		<td><asp:Literal id="idNumLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Name:</td>
		<td><asp:Literal id="nameLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Title:</td>
		<td><asp:Literal id="titleLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Email:</td>
		<td><asp:Literal id="emailLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Phone:</td>
		<td><asp:Literal id="phoneLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Department:</td>
		<td><asp:HyperLink id="departmentLink" runat="server"><asp:Literal id="departmentLiteral" runat="server" /></asp:HyperLink></td>
	</tr>
	<tr>
		<td valign="top">Mailing address (department):</td>
		<td><asp:Literal id="mailingAddrLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Manager:</td>
		<td><asp:Literal id="managerLiteral" runat="server" /></td>
	</tr>
</table>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td>Reportees:</td>
	</tr>
</table>
<asp:DataGrid id="gridReportees" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
	<Columns>
		<asp:BoundColumn DataField="ID" HeaderText="ID" />
		<asp:HyperLinkColumn HeaderText="Name" DataTextField="FullName" DataNavigateUrlField="ID" DataNavigateUrlFormatString="EmployeeInfo.aspx?eid={0}" />
	</Columns>
</asp:DataGrid>
