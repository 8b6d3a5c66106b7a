<%-- LoginControl: user name / password login form. On success the code-behind sets the forms
     cookie "token:userID" and redirects to /pages/eHR.aspx. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.LoginControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>User name:</td>
		<td><asp:TextBox id="userNameTextBox" runat="server" Columns="25" /></td>
	</tr>
	<tr>
		<td>Password:</td>
		<td><asp:TextBox id="passwordTextBox" runat="server" TextMode="Password" Columns="25" /></td>
	</tr>
	<tr>
		<td>&nbsp;</td>
		<td><asp:CheckBox id="rememberMeCheckBox" runat="server" Text="Remember me" /></td>
	</tr>
	<tr>
		<td>&nbsp;</td>
		<td><asp:Button id="loginButton" runat="server" Text="Log In" /></td>
	</tr>
</table>
