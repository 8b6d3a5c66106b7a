<%-- ExpenseLineItemsControl: line items of a report, ten per page with its own Previous / Next buttons;
     "Details" on a row raises LineItemClicked with the item's index in the whole report. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ExpenseLineItemsControl" %>
<asp:DataGrid id="lineItemsGrid" runat="server" AutoGenerateColumns="False" AllowPaging="True" PageSize="10" Width="100%" CellPadding="3">
	<PagerStyle Visible="False" />
	<Columns>
		<asp:ButtonColumn ButtonType="LinkButton" CommandName="LineItemEdit" Text="Details" />
		<asp:BoundColumn DataField="Type" HeaderText="Type" />
		<asp:BoundColumn DataField="From" HeaderText="From" DataFormatString="{0:d}" />
		<asp:BoundColumn DataField="To" HeaderText="To" DataFormatString="{0:d}" />
		<asp:BoundColumn DataField="Description" HeaderText="Description" />
		<asp:BoundColumn DataField="Days" HeaderText="Days" />
		<asp:BoundColumn DataField="DailyRate" HeaderText="Daily Rate" DataFormatString="{0:N2}" />
		<asp:BoundColumn DataField="Total" HeaderText="Total" DataFormatString="{0:N2}" />
		<asp:BoundColumn DataField="ReceiptsRPV" HeaderText="Receipts (R/P/V)" />
		<asp:BoundColumn DataField="Group" HeaderText="Group" />
		<asp:BoundColumn DataField="AdjustedAmount" HeaderText="Adjusted" DataFormatString="{0:N2}" />
	</Columns>
</asp:DataGrid>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td><asp:Button id="previousButton" runat="server" Text="Previous" Enabled="False" CausesValidation="False" />
			<asp:Literal id="recordIndexLiteral" runat="server" />
			<asp:Button id="nextButton" runat="server" Text="Next" Enabled="False" CausesValidation="False" /></td>
	</tr>
</table>
