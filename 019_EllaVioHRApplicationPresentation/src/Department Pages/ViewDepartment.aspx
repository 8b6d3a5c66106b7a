<%-- View Department: shows one department (DeptID in the query string) and lets it be deleted. --%>
<%@ Page Language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.ViewDepartment" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>View Department</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>View Department</h2>
<table>
	<tr><td><asp:Label id="labelName1" runat="server" Text="Name:"></asp:Label></td><td><asp:Label id="labelName2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelCostCenter1" runat="server" Text="Cost Center:"></asp:Label></td><td><asp:Label id="labelCostCenter2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelParentDept1" runat="server" Text="Parent Department:"></asp:Label></td><td><asp:Label id="labelParentDept2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDeptHead1" runat="server" Text="Department Head:"></asp:Label></td><td><asp:Label id="labelDeptHead2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDeptContact1" runat="server" Text="Department Contact:"></asp:Label></td><td><asp:Label id="labelDeptContact2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDescription1" runat="server" Text="Description:"></asp:Label></td><td><asp:Label id="labelDescription2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelAddress11" runat="server" Text="Address 1:"></asp:Label></td><td><asp:Label id="labelAddress12" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelAddress21" runat="server" Text="Address 2:"></asp:Label></td><td><asp:Label id="labelAddress22" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelCity1" runat="server" Text="City:"></asp:Label></td><td><asp:Label id="labelCity2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelState1" runat="server" Text="State:"></asp:Label></td><td><asp:Label id="labelState2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelZip1" runat="server" Text="Zip:"></asp:Label></td><td><asp:Label id="labelZip2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelCountry1" runat="server" Text="Country:"></asp:Label></td><td><asp:Label id="labelCountry2" runat="server"></asp:Label></td></tr>
</table>
<p>
	<asp:Button id="buttonBack" runat="server" Text="Back to List"></asp:Button>
	<asp:Button id="buttonDelete" runat="server" Text="Delete"></asp:Button>
</p>
</form>
</body>
</html>
