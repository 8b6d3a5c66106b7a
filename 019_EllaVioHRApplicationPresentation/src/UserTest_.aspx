<%-- Test page of the HR Application (class WebForm1): placeholder labels for the user name and ID
     and five link buttons; the code-behind does nothing with them. --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.WebForm1" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>HR Application - User test</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<table>
	<tr><td><asp:Label id="lblName" runat="server" Text="User name:"></asp:Label></td><td><asp:Label id="lblNameValue" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="lblUserID" runat="server" Text="User ID:"></asp:Label></td><td><asp:Label id="lblUserIDValue" runat="server"></asp:Label></td></tr>
</table>
<p>
<asp:LinkButton id="LinkButton1" runat="server">LinkButton1</asp:LinkButton>
<asp:LinkButton id="LinkButton2" runat="server">LinkButton2</asp:LinkButton>
<asp:LinkButton id="LinkButton3" runat="server">LinkButton3</asp:LinkButton>
<asp:LinkButton id="Linkbutton4" runat="server">Linkbutton4</asp:LinkButton>
<asp:LinkButton id="Linkbutton5" runat="server">Linkbutton5</asp:LinkButton>
</p>
</form>
</body>
</html>
