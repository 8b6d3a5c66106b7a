<%-- Login page of the HR Application: user name and password checked against the security service;
     only HR managers get in and are sent to Default.aspx. --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.Login" %>
<html>
<head><title>HR Application - Login</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>HR Application login</h2>
<table>
	<tr>
		<td>User name:</td>
		<td><asp:TextBox id="UserName" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="UserName" Display="Dynamic" ErrorMessage="User name is required."></asp:RequiredFieldValidator></td>
	</tr>
	<tr>
		<td>Password:</td>
		<td><asp:TextBox id="UserPass" runat="server" TextMode="Password"></asp:TextBox><input type="text" id="UserPassword" runat="server" visible="false"></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="UserPass" Display="Dynamic" ErrorMessage="Password is required."></asp:RequiredFieldValidator></td>
	</tr>
	<tr>
		<td></td>
		<td colspan="2"><asp:CheckBox id="CheckBox1" runat="server" Text="Remember me"></asp:CheckBox></td>
	</tr>
	<tr>
		<td></td>
		<td colspan="2"><asp:Button id="LoginBtn" runat="server" Text="Login"></asp:Button></td>
	</tr>
</table>
<asp:Label id="Msg" runat="server" ForeColor="Red"></asp:Label>
</form>
</body>
</html>
