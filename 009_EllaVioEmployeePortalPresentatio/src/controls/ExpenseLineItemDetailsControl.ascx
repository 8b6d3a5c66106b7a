<%-- ExpenseLineItemDetailsControl: form for one line item of a report (type, description, dates, amounts, receipts,
     mileage, prepaid), with Previous / Next / Add New navigation and Save Item. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ExpenseLineItemDetailsControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="recordNavRow" runat="server">
		<td colspan="2"><asp:Button id="previousButton" runat="server" Text="Previous" Enabled="False" CausesValidation="False" />
			<asp:Literal id="recordIndexLiteral" runat="server" />
			<asp:Button id="nextButton" runat="server" Text="Next" Enabled="False" CausesValidation="False" />
			<asp:Button id="addNewButton" runat="server" Text="Add New" CausesValidation="False" /></td>
	</tr>
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td>Type:</td>
		<td><asp:DropDownList id="typeDropDown" runat="server" AutoPostBack="True" DataTextField="TypeText" DataValueField="ID" /></td>
	</tr>
	<tr>
		<td>Description:</td>
		<td><asp:TextBox id="descriptionTextBox" runat="server" Columns="50" />
			<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="descriptionTextBox" ErrorMessage="Description is required." Text="*" Display="Dynamic" /></td>
	</tr>
	<tr>
		<td valign="top">Justification:</td>
		<td><asp:TextBox id="justificationTextBox" runat="server" TextMode="MultiLine" Rows="3" Columns="50" /></td>
	</tr>
	<tr>
		<td>From (date):</td>
		<td><asp:TextBox id="fromTextBox" runat="server" Columns="12" />
			<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="fromTextBox" ErrorMessage="From date is required." Text="*" Display="Dynamic" /></td>
	</tr>
	<tr>
		<td>To (date, optional):</td>
		<td><asp:TextBox id="toTextBox" runat="server" Columns="12" /></td>
	</tr>
	<tr>
		<td>Days:</td>
		<td><asp:TextBox id="daysTextBox" runat="server" Columns="5" />
			<asp:RequiredFieldValidator id="RequiredFieldValidator3" runat="server" ControlToValidate="daysTextBox" ErrorMessage="Days is required." Text="*" Display="Dynamic" /></td>
	</tr>
	<tr>
		<td>Daily rate (optional):</td>
		<td><asp:TextBox id="dailyRateTextBox" runat="server" Columns="10" /></td>
	</tr>
	<tr>
		<td>Total:</td>
		<td><asp:TextBox id="totalTextBox" runat="server" Columns="10" />
			<asp:RequiredFieldValidator id="RequiredFieldValidator4" runat="server" ControlToValidate="totalTextBox" ErrorMessage="Total is required." Text="*" Display="Dynamic" /></td>
	</tr>
	<tr id="milesRow" runat="server" visible="false">
		<td>Miles:</td>
		<td><asp:TextBox id="milesTextBox" runat="server" Columns="6" />
			Rate per mile: <asp:TextBox id="mileageRateTextBox" runat="server" Columns="6" /></td>
	</tr>
	<tr>
		<td>Group:</td>
		<td><asp:TextBox id="groupTextBox" runat="server" Columns="20" /></td>
	</tr>
	<tr>
		<td>Receipts:</td>
		<td><asp:CheckBox id="receiptRequiredCheckBox" runat="server" Text="Receipt required" />
			<asp:CheckBox id="haveReceiptCheckBox" runat="server" Text="I have the receipt" /></td>
	</tr>
	<tr>
		<td>Prepaid:</td>
		<td><asp:CheckBox id="prepaidCheckBox" runat="server" AutoPostBack="True" Text="Prepaid" /></td>
	</tr>
	<tr id="prepaidRow" runat="server" visible="false">
		<td>Prepaid amount:</td>
		<td><asp:TextBox id="prepaidAmountTextBox" runat="server" Columns="10" />
			<asp:RequiredFieldValidator id="RequiredFieldValidator5" runat="server" ControlToValidate="prepaidAmountTextBox" ErrorMessage="Prepaid amount is required." Text="*" Display="Dynamic" /></td>
	</tr>
	<tr>
		<td>&nbsp;</td>
		<td><asp:Button id="updateButton" runat="server" Text="Save Item" /></td>
	</tr>
</table>
