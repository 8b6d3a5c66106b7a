<%-- AuthorizeReportControl: a submitted report (held by AuthorizeReportControl2) shown read-only with its line items,
     a comments box and Approve / Decline for the manager or accountant. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.AuthorizeReportControl" %>
<%@ Register TagPrefix="ev" TagName="ExpenseInfoControl" Src="ExpenseInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="ExpenseLineItemsControl" Src="ExpenseLineItemsControl.ascx" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr>
		<td colspan="2"><b>Authorize Report</b></td>
	</tr>
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td colspan="2"><ev:ExpenseInfoControl id="expenseInfo" runat="server" ReadOnly="True" /></td>
	</tr>
	<tr>
		<td colspan="2"><ev:ExpenseLineItemsControl id="expenseLineItems" runat="server" /></td>
	</tr>
	<tr>
		<td valign="top" width="15%">Comments (reason if declined):</td>
		<td><asp:TextBox id="commentsTextBox" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /></td>
	</tr>
	<tr>
		<td>&nbsp;</td>
		<td><asp:Button id="approveButton" runat="server" Text="Approve" />
			<asp:Button id="declineButton" runat="server" Text="Decline" />
			<asp:Button id="backToListButton" runat="server" Text="Back to List" /></td>
	</tr>
</table>
<%-- Declared in the code-behind but never used: kept hidden. --%>
<asp:Button id="editReportButton" runat="server" Text="Edit Report" Visible="false" />
