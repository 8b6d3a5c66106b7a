<%-- Expense reports: "My Reports" / "Staff Reports" tabs, each with a grid of reports (ID, subject, status, View);
     the staff tab is shown only to administrators and supervisors, and only the My Reports tab offers "Create Report". --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ExpenseReportsControl" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td id="tdMyReports" runat="server" bgcolor="#fcd274" width="50%"><asp:LinkButton id="myReportsLinkButton" runat="server" Text="My Reports" Font-Bold="True" /></td>
		<td id="tdStaffReports" runat="server" bgcolor="#e4eefc" width="50%"><asp:LinkButton id="staffReportsLinkButton" runat="server" Text="Staff Reports" /></td>
	</tr>
</table>
<asp:Panel id="pnlMyReports" runat="server">
	<asp:DataGrid id="gridMyReports" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
		<Columns>
			<asp:BoundColumn DataField="ID" HeaderText="ID" />
			<asp:BoundColumn DataField="Subject" HeaderText="Subject" />
			<asp:BoundColumn DataField="Status" HeaderText="Status" />
			<asp:ButtonColumn ButtonType="LinkButton" CommandName="ViewMyReports" Text="View" />
		</Columns>
	</asp:DataGrid>
</asp:Panel>
<asp:Panel id="pnlStaffReports" runat="server" Visible="false">
	<asp:DataGrid id="gridStaffReports" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
		<Columns>
			<asp:BoundColumn DataField="ID" HeaderText="ID" />
			<asp:BoundColumn DataField="Subject" HeaderText="Subject" />
			<asp:BoundColumn DataField="Status" HeaderText="Status" />
			<asp:ButtonColumn ButtonType="LinkButton" CommandName="ViewStaffReports" Text="View" />
		</Columns>
	</asp:DataGrid>
</asp:Panel>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td><asp:Button id="createReportButton" runat="server" Text="Create Report" /></td>
	</tr>
</table>
