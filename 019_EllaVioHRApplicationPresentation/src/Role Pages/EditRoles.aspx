<%-- Role editor of the HR Application for one employee (?EmployeeID=): roles move between the assigned
     and possible lists, grouped under their system; Update sends the changes. --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.EditRoles" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>HR Application - Edit roles</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Edit roles</h2>
<table>
	<tr><td><asp:Label id="labelEmployeeName" runat="server" Text="Employee:"></asp:Label></td><td><asp:Label id="labelEmployeeName1" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelEmployeeTitle" runat="server" Text="Title:"></asp:Label></td><td><asp:Label id="labelEmployeeTitle1" runat="server"></asp:Label></td></tr>
</table>
<table>
	<tr><td><asp:Label id="Label1" runat="server" Text="Employee's roles:"></asp:Label></td><td></td><td><asp:Label id="Label2" runat="server" Text="Possible roles:"></asp:Label></td></tr>
	<tr>
		<td><asp:ListBox id="listBoxEmployeeRoles" runat="server" Rows="12" AutoPostBack="True"></asp:ListBox></td>
		<td><asp:Button id="buttonGrantRole" runat="server" Text="Grant role"></asp:Button><br>
			<asp:Button id="buttonRevokeRole" runat="server" Text="Revoke role"></asp:Button></td>
		<td><asp:ListBox id="listBoxPossibleRoles" runat="server" Rows="12" AutoPostBack="True"></asp:ListBox></td>
	</tr>
</table>
<p>
<asp:Button id="buttonUpdate" runat="server" Text="Update"></asp:Button>
<asp:Button id="buttonCancel" runat="server" Text="Cancel"></asp:Button>
</p>
</form>
</body>
</html>
