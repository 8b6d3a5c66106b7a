<%-- ExpenseInfoControl: header of an expense report in four sections (author, general info, approvals, payment);
     only title and purpose are editable, and only while ReadOnly is false. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ExpenseInfoControl" %>
<table id="expenseInfoTable" runat="server" cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr>
		<td valign="top" width="50%">
			<table id="reportAuthorTable" runat="server" cellpadding="3" cellspacing="0" border="0">
				<tr id="reportAuthorRow" runat="server">
					<td colspan="2"><b>Report Author</b></td>
				</tr>
				<tr id="nameRow" runat="server">
					<td>Name:</td>
					<td><asp:TextBox id="nameTextBox" runat="server" Columns="30" ReadOnly="True" /></td>
				</tr>
				<tr id="departmentRow" runat="server">
					<td>Department:</td>
					<td><asp:TextBox id="departmentTextBox" runat="server" Columns="30" ReadOnly="True" /></td>
				</tr>
				<tr id="costCenterRow" runat="server" visible="false">
					<td>Cost center:</td>
					<td><asp:TextBox id="costCenterTextBox" runat="server" Columns="30" ReadOnly="True" /></td>
				</tr>
			</table>
			<table id="generalInfoTable" runat="server" cellpadding="3" cellspacing="0" border="0">
				<tr>
					<td colspan="2"><b>General Information</b></td>
				</tr>
				<tr id="titleRow" runat="server">
					<td>Title:</td>
					<td><asp:TextBox id="titleTextBox" runat="server" Columns="40" /></td>
				</tr>
				<tr id="purposeRow" runat="server">
					<td valign="top">Purpose:</td>
					<td><asp:TextBox id="purposeTextBox" runat="server" TextMode="MultiLine" Rows="3" Columns="40" /></td>
				</tr>
				<tr id="totalRow" runat="server">
					<td>Total:</td>
					<td><asp:TextBox id="totalTextBox" runat="server" Columns="12" ReadOnly="True" /></td>
				</tr>
				<tr id="statusRow" runat="server">
					<td>Status:</td>
					<td><asp:TextBox id="statusTextBox" runat="server" Columns="20" ReadOnly="True" /></td>
				</tr>
			</table>
		</td>
		<td valign="top" width="50%">
			<table id="approvalsTable" runat="server" cellpadding="3" cellspacing="0" border="0">
				<tr>
					<td colspan="2"><b>Approvals</b></td>
				</tr>
				<tr id="submittedDateRow" runat="server">
					<td>Submitted:</td>
					<td><asp:TextBox id="submittedDateTextBox" runat="server" Columns="12" ReadOnly="True" /></td>
				</tr>
				<tr id="managerApprovedRow" runat="server">
					<td>Manager approved:</td>
					<td><asp:TextBox id="managerApprovedTextBox" runat="server" Columns="12" ReadOnly="True" /></td>
				</tr>
				<tr id="accountingApprovedRow" runat="server">
					<td>Accounting approved:</td>
					<td><asp:TextBox id="accountingApprovedTextBox" runat="server" Columns="12" ReadOnly="True" /></td>
				</tr>
			</table>
			<table id="paymentsTable" runat="server" cellpadding="3" cellspacing="0" border="0">
				<tr>
					<td colspan="2"><b>Payment</b></td>
				</tr>
				<tr id="paymentMadeRow" runat="server">
					<td>Payment made:</td>
					<td><asp:TextBox id="paymentMadeTextBox" runat="server" Columns="12" ReadOnly="True" /></td>
				</tr>
				<tr id="paymentAmountRow" runat="server">
					<td>Amount:</td>
					<td><asp:TextBox id="paymentAmountTextBox" runat="server" Columns="12" ReadOnly="True" /></td>
				</tr>
				<tr id="paymentReferenceRow" runat="server">
					<td>Reference number:</td>
					<td><asp:TextBox id="paymentReferenceTextBox" runat="server" Columns="20" ReadOnly="True" /></td>
				</tr>
			</table>
		</td>
	</tr>
</table>
