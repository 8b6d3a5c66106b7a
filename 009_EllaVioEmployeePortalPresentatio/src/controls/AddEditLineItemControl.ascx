<%-- AddEditLineItemControl: adds or edits one line item of the report held by CreateUpdateReportControl2,
     showing the report's title and purpose above the line item form. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.AddEditLineItemControl" %>
<%@ Register TagPrefix="ev" TagName="ExpenseLineItemDetailsControl" Src="ExpenseLineItemDetailsControl.ascx" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr>
		<td colspan="2"><b>Add / Edit Line Item</b></td>
	</tr>
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td width="15%">Report title:</td>
		<td><asp:Literal id="titleLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td valign="top">Purpose:</td>
		<td><asp:Literal id="purposeLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td colspan="2"><ev:ExpenseLineItemDetailsControl id="expenseLineItemDetails" runat="server" /></td>
	</tr>
	<tr>
		<td colspan="2"><asp:Button id="backToReport" runat="server" Text="Back to Report" CausesValidation="False" /></td>
	</tr>
</table>
<%-- Declared in the code-behind but never used: kept as a hidden, empty list. --%>
<asp:DropDownList id="Dropdownlist1" runat="server" Visible="false" />
