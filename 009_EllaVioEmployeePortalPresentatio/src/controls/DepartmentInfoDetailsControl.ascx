<%-- DepartmentInfoDetailsControl: details of the department given by query string "did" (contact,
     address, manager, sub-departments), with a box to list the departments under a department ID. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.DepartmentInfoDetailsControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td>List departments under department ID:</td>
		<td><asp:TextBox id="searchTextBox" runat="server" Columns="10" />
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
		<td>Contact:</td>
		<td><asp:Literal id="contactLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Contact email:</td>
		<td><asp:Literal id="emailLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Contact phone:</td>
		<td><asp:Literal id="phoneLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td valign="top">Mailing address:</td>
		<td><asp:Literal id="mailingAddrLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Manager:</td>
		<td><asp:Literal id="managerLiteral" runat="server" /></td>
	</tr>
</table>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td>Sub-departments:</td>
	</tr>
</table>
<asp:DataGrid id="gridSubDepts" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
	<Columns>
		<asp:BoundColumn DataField="ID" HeaderText="ID" />
		<asp:HyperLinkColumn HeaderText="Name" DataTextField="Name" DataNavigateUrlField="ID" DataNavigateUrlFormatString="DepartmentInfo.aspx?did={0}" />
	</Columns>
</asp:DataGrid>
