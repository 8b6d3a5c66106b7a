<%-- View Title: shows one job title (TitleID in the query string) and lets it be deleted. --%>
<%@ Page Language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.Title_Pages.ViewTitle" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>View Title</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>View Title</h2>
<table>
	<tr><td><asp:Label id="labelName" runat="server" Text="Name:"></asp:Label></td><td><asp:Label id="labelName1" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDescription" runat="server" Text="Description:"></asp:Label></td><td><asp:Label id="labelDescription1" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelMinBaseSalary" runat="server" Text="Minimum Base Salary:"></asp:Label></td><td><asp:Label id="labelMinBaseSalary1" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelMaxBaseSalary" runat="server" Text="Maximum Base Salary:"></asp:Label></td><td><asp:Label id="labelMaxBaseSalary1" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelBonusAllowed" runat="server" Text="Bonus Allowed:"></asp:Label></td>
		<td><asp:RadioButton id="RadioButton1" runat="server" GroupName="Bonus" Text="Yes" Enabled="False"></asp:RadioButton>
			<asp:RadioButton id="RadioButton2" runat="server" GroupName="Bonus" Text="No" Enabled="False"></asp:RadioButton></td></tr>
	<tr><td><asp:Label id="labelMinBonus" runat="server" Text="Minimum Bonus:"></asp:Label></td><td><asp:Label id="labelMinBonus1" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelMaxBonus" runat="server" Text="Maximum Bonus:"></asp:Label></td><td><asp:Label id="labelMaxBonus1" runat="server"></asp:Label></td></tr>
</table>
<p>
	<asp:Button id="buttonBack" runat="server" Text="Back to List"></asp:Button>
	<asp:Button id="buttonDelete" runat="server" Text="Delete"></asp:Button>
</p>
</form>
</body>
</html>
