<%-- Maintain Titles: pages and sorts the list of job titles; links to their view, edit and add pages. --%>
<%@ Page Language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.MaintainTitles" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>Maintain Titles</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Titles</h2>
<asp:DataGrid id="gridMaintainTitles" runat="server" AutoGenerateColumns="False" AllowSorting="True" AllowPaging="True" PageSize="10">
	<PagerStyle Visible="False"></PagerStyle>
	<Columns>
		<asp:BoundColumn DataField="TitleID" HeaderText="ID"></asp:BoundColumn>
		<asp:BoundColumn DataField="Name" HeaderText="Name" SortExpression="Name"></asp:BoundColumn>
		<asp:BoundColumn DataField="Description" HeaderText="Description" SortExpression="Description"></asp:BoundColumn>
		<asp:BoundColumn DataField="SalaryRange" HeaderText="Salary Range" SortExpression="SalaryRange"></asp:BoundColumn>
		<asp:BoundColumn DataField="BonusAllowed" HeaderText="Bonus Allowed" SortExpression="BonusAllowed"></asp:BoundColumn>
		<asp:BoundColumn DataField="BonusRange" HeaderText="Bonus Range" SortExpression="BonusRange"></asp:BoundColumn>
		<asp:ButtonColumn ButtonType="LinkButton" Text="View" CommandName="View"></asp:ButtonColumn>
		<asp:ButtonColumn ButtonType="LinkButton" Text="Edit" CommandName="Edit"></asp:ButtonColumn>
	</Columns>
</asp:DataGrid>
<p><asp:Label id="labelRecords" runat="server"></asp:Label></p>
<p>
	<asp:Button id="buttonPrevious" runat="server" Text="Previous" Enabled="False"></asp:Button>
	<asp:Button id="buttonNext" runat="server" Text="Next"></asp:Button>
	<asp:Button id="buttonAddTitle" runat="server" Text="Add Title"></asp:Button>
</p>
</form>
</body>
</html>
