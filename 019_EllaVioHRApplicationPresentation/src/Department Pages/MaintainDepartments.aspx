<%-- Maintain Departments: pages and sorts the list of departments; links to their employees, view, edit and add pages. --%>
<%@ Page Language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.MaintainDepartments" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>Maintain Departments</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Departments</h2>
<asp:DataGrid id="gridMaintainDepts" runat="server" AutoGenerateColumns="False" AllowSorting="True" AllowPaging="True" PageSize="10">
	<PagerStyle Visible="False"></PagerStyle>
	<Columns>
		<asp:BoundColumn DataField="DeptID" HeaderText="ID"></asp:BoundColumn>
		<asp:BoundColumn DataField="DeptName" HeaderText="Name" SortExpression="DeptName"></asp:BoundColumn>
		<asp:BoundColumn DataField="CostCenter" HeaderText="Cost Center" SortExpression="CostCenter"></asp:BoundColumn>
		<asp:BoundColumn DataField="Description" HeaderText="Description" SortExpression="Description"></asp:BoundColumn>
		<asp:BoundColumn DataField="City" HeaderText="City" SortExpression="City"></asp:BoundColumn>
		<asp:BoundColumn DataField="State" HeaderText="State" SortExpression="State"></asp:BoundColumn>
		<asp:BoundColumn DataField="Country" HeaderText="Country" SortExpression="Country"></asp:BoundColumn>
		<asp:ButtonColumn ButtonType="LinkButton" Text="Employees" CommandName="ViewEmployees"></asp:ButtonColumn>
		<asp:ButtonColumn ButtonType="LinkButton" Text="View" CommandName="View"></asp:ButtonColumn>
		<asp:ButtonColumn ButtonType="LinkButton" Text="Edit" CommandName="Edit"></asp:ButtonColumn>
	</Columns>
</asp:DataGrid>
<p><asp:Label id="labelRecords" runat="server"></asp:Label></p>
<p>
	<asp:Button id="buttonPrevious" runat="server" Text="Previous" Enabled="False"></asp:Button>
	<asp:Button id="buttonNext" runat="server" Text="Next"></asp:Button>
	<asp:Button id="buttonAddDept" runat="server" Text="Add Department"></asp:Button>
</p>
</form>
</body>
</html>
