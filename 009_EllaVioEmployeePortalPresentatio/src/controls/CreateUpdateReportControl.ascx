<%-- CreateUpdateReportControl: report header (editable title and purpose) and line items of the report held by
     CreateUpdateReportControl2, with Add New Item, Add Card Transactions, Save and Submit. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.CreateUpdateReportControl" %>
<%@ Register TagPrefix="ev" TagName="ExpenseInfoControl" Src="ExpenseInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="ExpenseLineItemsControl" Src="ExpenseLineItemsControl.ascx" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr>
		<td><b><asp:Literal id="controlTitleLiteral" runat="server" /></b></td>
	</tr>
	<tr id="errorRow" runat="server" visible="false">
		<td><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td><ev:ExpenseInfoControl id="expenseInfo" runat="server" /></td>
	</tr>
	<tr>
		<td><ev:ExpenseLineItemsControl id="expenseLineItems" runat="server" /></td>
	</tr>
	<tr>
		<td><asp:Button id="addNewItemButton" runat="server" Text="Add New Item" />
			<asp:Button id="useCCTransactionButton" runat="server" Text="Add Card Transactions" /></td>
	</tr>
	<tr>
		<td><asp:Button id="saveReportButton" runat="server" Text="Save Report" />
			<asp:Button id="submitReportButton" runat="server" Text="Submit Report" /></td>
	</tr>
</table>
<%-- Declared in the code-behind but it has no handler: kept hidden. --%>
<asp:Button id="backToListButton" runat="server" Text="Back to List" Visible="false" />
