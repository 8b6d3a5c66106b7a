<%-- AuthorizeLineItemControl: one line item of the report held by AuthorizeReportControl2, shown read-only, with
     receipt verification, prepaid adjustment and Approve / Approve and Next / Decline for the item. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.AuthorizeLineItemControl" %>
<%@ Register TagPrefix="ev" TagName="ExpenseInfoControl" Src="ExpenseInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="ExpenseLineItemDetailsControl" Src="ExpenseLineItemDetailsControl.ascx" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr>
		<td><b>Authorize Line Item</b></td>
	</tr>
	<tr id="errorRow" runat="server" visible="false">
		<td><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td><ev:ExpenseInfoControl id="expenseInfo" runat="server" ReadOnly="True" /></td>
	</tr>
	<tr>
		<td><ev:ExpenseLineItemDetailsControl id="expenseLineItemDetails" runat="server" ReadOnly="True" /></td>
	</tr>
	<tr>
		<td><asp:CheckBox id="receiptVerifiedCheckBox" runat="server" Text="Receipt verified" /></td>
	</tr>
	<tr>
		<td>
			<table id="prepaidAdjustmentTable" runat="server" cellpadding="3" cellspacing="0" border="0" visible="false">
				<tr>
					<td colspan="2"><b>Prepaid Adjustment</b></td>
				</tr>
				<tr>
					<td>Adjustment amount:</td>
					<td><asp:TextBox id="adjustmentTextBox" runat="server" Columns="10" Text="0" /></td>
				</tr>
				<tr>
					<td valign="top">Reason:</td>
					<td><asp:TextBox id="reasonTextBox" runat="server" TextMode="MultiLine" Rows="3" Columns="50" /></td>
				</tr>
			</table>
		</td>
	</tr>
	<tr>
		<td><asp:Button id="approveButton" runat="server" Text="Approve" CausesValidation="False" />
			<asp:Button id="approveNextButton" runat="server" Text="Approve and Next" CausesValidation="False" />
			<asp:Button id="declineButton" runat="server" Text="Decline" CausesValidation="False" />
			<asp:Button id="backToReport" runat="server" Text="Back to Report" CausesValidation="False" /></td>
	</tr>
</table>
<%-- Declared in the code-behind but never used: kept hidden. --%>
<asp:Literal id="titleLiteral" runat="server" Visible="false" />
<asp:Literal id="purposeLiteral" runat="server" Visible="false" />
<asp:DropDownList id="Dropdownlist1" runat="server" Visible="false" />
<asp:Button id="previousButton" runat="server" Text="Previous" Visible="false" CausesValidation="False" />
<asp:Button id="nextButton" runat="server" Text="Next" Visible="false" CausesValidation="False" />
<asp:Button id="addNewButton" runat="server" Text="Add New" Visible="false" CausesValidation="False" />
<asp:Button id="cancelButton" runat="server" Text="Cancel" Visible="false" CausesValidation="False" />
