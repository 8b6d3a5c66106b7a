<%-- PasswordControl: change the signed-in user's password, or log out. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.PasswordControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Old password:</td>
		<td><asp:TextBox id="oldPasswordTextBox" runat="server" TextMode="Password" Columns="25" /></td>
	</tr>
	<tr>
		<td>New password:</td>
		<td><asp:TextBox id="newPasswordTextBox" runat="server" TextMode="Password" Columns="25" /></td>
	</tr>
	<tr>
		<td>Verify new password:</td>
		<td><asp:TextBox id="verifyNewPasswordTextBox" runat="server" TextMode="Password" Columns="25" /></td>
	</tr>
	<tr>
		<td>&nbsp;</td>
		<td><asp:Button id="changeButton" runat="server" Text="Change Password" />
			<asp:Button id="logoutButton" runat="server" Text="Log Out" /></td>
	</tr>
</table>
