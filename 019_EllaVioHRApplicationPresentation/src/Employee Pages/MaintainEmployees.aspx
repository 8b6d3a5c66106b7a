<%-- Employee list of the HR Application: sortable, paged by the page's own Next/Previous buttons;
     View, Edit and Roles open the employee's pages. --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.MaintainEmployees" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>HR Application - Employees</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Employees</h2>
<asp:DataGrid id="gridMaintainEmployees" runat="server" AutoGenerateColumns="False" AllowSorting="True" AllowPaging="True" PageSize="10" CellPadding="3" BorderWidth="1">
	<PagerStyle Visible="False"></PagerStyle>
	<HeaderStyle Font-Bold="True"></HeaderStyle>
	<Columns>
		<asp:BoundColumn DataField="EmployeeID" HeaderText="ID"></asp:BoundColumn>
		<asp:BoundColumn DataField="FullName" SortExpression="FullName" HeaderText="Name"></asp:BoundColumn>
		<asp:BoundColumn DataField="DeptName" SortExpression="DeptName" HeaderText="Department"></asp:BoundColumn>
		<asp:BoundColumn DataField="ManagerFullName" SortExpression="ManagerFullName" HeaderText="Manager"></asp:BoundColumn>
		<asp:BoundColumn DataField="DateOfBirth" SortExpression="DateOfBirth" HeaderText="Date of birth" DataFormatString="{0:d}"></asp:BoundColumn>
		<asp:BoundColumn DataField="BusinessPhone" SortExpression="WorkPhone" HeaderText="Work phone"></asp:BoundColumn>
		<asp:BoundColumn DataField="Email" SortExpression="Email" HeaderText="Email"></asp:BoundColumn>
		<asp:ButtonColumn Text="View" CommandName="View" ButtonType="LinkButton"></asp:ButtonColumn>
		<asp:ButtonColumn Text="Edit" CommandName="Edit" ButtonType="LinkButton"></asp:ButtonColumn>
		<asp:ButtonColumn Text="Roles" CommandName="Roles" ButtonType="LinkButton"></asp:ButtonColumn>
	</Columns>
</asp:DataGrid>
<p>
<asp:Button id="buttonPrevious" runat="server" Text="Previous" Enabled="False"></asp:Button>
<asp:Button id="buttonNext" runat="server" Text="Next"></asp:Button>
<asp:Label id="labelRecords" runat="server"></asp:Label>
</p>
<p><asp:Button id="buttonAddEmployee" runat="server" Text="Add employee"></asp:Button></p>
</form>
</body>
</html>
