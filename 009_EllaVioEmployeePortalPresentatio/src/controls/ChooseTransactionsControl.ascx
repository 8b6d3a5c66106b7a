<%-- ChooseTransactionsControl: card transactions between two dates, ten per page with its own Previous / Next;
     ticked rows are added to the report held by CreateUpdateReportControl2 as new line items. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ChooseTransactionsControl" %>
<%@ Register TagPrefix="ev" TagName="ExpenseInfoControl" Src="ExpenseInfoControl.ascx" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr>
		<td><b>Choose Card Transactions</b></td>
	</tr>
	<tr id="errorRow" runat="server" visible="false">
		<td><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td><ev:ExpenseInfoControl id="expenseInfo" runat="server" ReadOnly="True" /></td>
	</tr>
	<tr>
		<td>From (date): <asp:TextBox id="fromTextBox" runat="server" Columns="12" />
			To (date): <asp:TextBox id="toTextBox" runat="server" Columns="12" />
			<asp:Button id="refreshButton" runat="server" Text="Refresh" /></td>
	</tr>
</table>
<asp:DataGrid id="transactionsGrid" runat="server" AutoGenerateColumns="False" AllowPaging="True" PageSize="10" Width="100%" CellPadding="3">
	<PagerStyle Visible="False" />
	<Columns>
		<asp:TemplateColumn HeaderText="Include">
			<ItemTemplate>
				<asp:CheckBox id="includeCheckBox" runat="server" />
			</ItemTemplate>
		</asp:TemplateColumn>
		<asp:BoundColumn DataField="Date" HeaderText="Date" DataFormatString="{0:d}" />
		<asp:BoundColumn DataField="Description" HeaderText="Description" />
		<asp:BoundColumn DataField="Amount" HeaderText="Amount" DataFormatString="{0:N2}" />
	</Columns>
</asp:DataGrid>
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td><asp:Button id="previousButton" runat="server" Text="Previous" Enabled="False" />
			<asp:Button id="nextButton" runat="server" Text="Next" Enabled="False" /></td>
	</tr>
	<tr>
		<td><asp:Button id="chooseSelectedButton" runat="server" Text="Add Selected" />
			<asp:Button id="cancelButton" runat="server" Text="Cancel" /></td>
	</tr>
</table>
