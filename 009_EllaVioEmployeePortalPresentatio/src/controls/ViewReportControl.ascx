<%-- ViewReportControl: one expense report (query string "rid") shown read-only with its line items;
     "Edit Report" appears only for Created, Saved or Declined reports. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ViewReportControl" %>
<%@ Register TagPrefix="ev" TagName="ExpenseInfoControl" Src="ExpenseInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="ExpenseLineItemsControl" Src="ExpenseLineItemsControl.ascx" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr id="errorRow" runat="server" visible="false">
		<td><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td><b>View Report</b></td>
	</tr>
	<tr>
		<td><ev:ExpenseInfoControl id="expenseInfo" runat="server" ReadOnly="True" /></td>
	</tr>
	<tr>
		<td><ev:ExpenseLineItemsControl id="expenseLineItems" runat="server" /></td>
	</tr>
	<tr>
		<td><asp:Button id="editReportButton" runat="server" Text="Edit Report" Visible="false" />
			<asp:Button id="backToListButton" runat="server" Text="Back to List" /></td>
	</tr>
</table>
