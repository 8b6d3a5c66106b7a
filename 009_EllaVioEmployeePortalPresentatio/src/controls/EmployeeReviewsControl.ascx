<%-- EmployeeReviewsControl: "My Reviews" / "Staff Reviews" tabs, each with a grid of reviews (ID, subject, status, View);
     the staff tab is shown only to managers and HR, and only it offers "Create Review". --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.EmployeeReviewsControl" %>
<table border="0" cellpadding="3" cellspacing="0" width="100%">
	<tr id="errorRow" runat="server" Visible="False">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server"></asp:Literal></td>
	</tr>
	<tr>
		<td id="tdMyReviews" runat="server" bgcolor="#fcd274" width="50%"><asp:LinkButton id="myReviewsLinkButton" runat="server" Text="My Reviews" Font-Bold="True"></asp:LinkButton></td>
		<td id="tdStaffReviews" runat="server" bgcolor="#e4eefc" width="50%"><asp:LinkButton id="staffReviewsLinkButton" runat="server" Text="Staff Reviews"></asp:LinkButton></td>
	</tr>
	<tr>
		<td colspan="2">
			<asp:Panel id="pnlMyReviews" runat="server">
				<asp:DataGrid id="gridMyReviews" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3" GridLines="Both">
					<Columns>
						<asp:BoundColumn DataField="ID" HeaderText="ID"></asp:BoundColumn>
						<asp:BoundColumn DataField="Subject" HeaderText="Subject"></asp:BoundColumn>
						<asp:BoundColumn DataField="Status" HeaderText="Status"></asp:BoundColumn>
						<asp:ButtonColumn ButtonType="LinkButton" Text="View" CommandName="ViewMyReviews"></asp:ButtonColumn>
					</Columns>
				</asp:DataGrid>
			</asp:Panel>
			<asp:Panel id="pnlStaffReviews" runat="server" Visible="False">
				<asp:DataGrid id="gridStaffReviews" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3" GridLines="Both">
					<Columns>
						<asp:BoundColumn DataField="ID" HeaderText="ID"></asp:BoundColumn>
						<asp:BoundColumn DataField="Subject" HeaderText="Subject"></asp:BoundColumn>
						<asp:BoundColumn DataField="Status" HeaderText="Status"></asp:BoundColumn>
						<asp:ButtonColumn ButtonType="LinkButton" Text="View" CommandName="ViewStaffReviews"></asp:ButtonColumn>
					</Columns>
				</asp:DataGrid>
			</asp:Panel>
		</td>
	</tr>
	<tr>
		<td colspan="2"><asp:Button id="createReviewButton" runat="server" Text="Create Review" Visible="False"></asp:Button></td>
	</tr>
</table>
