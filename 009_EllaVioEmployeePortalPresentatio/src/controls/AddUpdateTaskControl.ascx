<%-- AddUpdateTaskControl: form to add a new task or update an existing one (subject, due date,
     status, description). Status values must be the enum names NotStarted, InProgress, Completed. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.AddUpdateTaskControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Subject:</td>
		<td><asp:TextBox id="subjectText" runat="server" Columns="50" /></td>
	</tr>
	<tr>
		<td>Due date (MM/DD/YYYY):</td>
		<td><asp:TextBox id="dueDateText" runat="server" Columns="12" /></td>
	</tr>
	<tr>
		<td>Status:</td>
		<td><asp:DropDownList id="statusList" runat="server">
				<asp:ListItem Value="NotStarted">Not Started</asp:ListItem>
				<asp:ListItem Value="InProgress">In Progress</asp:ListItem>
				<asp:ListItem Value="Completed">Completed</asp:ListItem>
			</asp:DropDownList></td>
	</tr>
	<tr>
		<td valign="top">Description:</td>
		<td><asp:TextBox id="descriptionText" runat="server" TextMode="MultiLine" Rows="5" Columns="50" /></td>
	</tr>
	<tr>
		<td>&nbsp;</td>
		<td><asp:Button id="submitButton" runat="server" Text="Submit" />
			<asp:Button id="cancelButton" runat="server" Text="Cancel" /></td>
	</tr>
</table>
