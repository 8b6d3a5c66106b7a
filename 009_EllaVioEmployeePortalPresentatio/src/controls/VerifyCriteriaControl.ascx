<%-- VerifyCriteriaControl (employee, or HR once confirmed): review the criteria, then Accept or Dispute with a reason. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.VerifyCriteriaControl" %>
<%@ Register TagPrefix="ev" TagName="EmployeeInfoControl" Src="EmployeeInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="CriteriaListControl" Src="CriteriaListControl.ascx" %>
<table border="0" cellpadding="3" cellspacing="0" width="100%">
	<tr id="errorRow" runat="server" Visible="False">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server"></asp:Literal></td>
	</tr>
	<tr>
		<td colspan="2"><ev:EmployeeInfoControl id="employeeInfo" runat="server"></ev:EmployeeInfoControl></td>
	</tr>
	<tr>
		<td colspan="2">Review criteria</td>
	</tr>
	<tr>
		<td colspan="2"><ev:CriteriaListControl id="criteriaList" runat="server" ReadOnly="True"></ev:CriteriaListControl></td>
	</tr>
	<tr>
		<td valign="top" width="15%">Dispute reason</td>
		<td><asp:TextBox id="disputeReasonTextBox" runat="server" TextMode="MultiLine" Rows="4" Columns="60"></asp:TextBox></td>
	</tr>
	<tr>
		<td colspan="2">
			<asp:Button id="acceptButton" runat="server" Text="Accept"></asp:Button>
			<asp:Button id="disputeButton" runat="server" Text="Dispute"></asp:Button>
			<asp:Button id="cancelButton" runat="server" Text="Cancel"></asp:Button>
		</td>
	</tr>
</table>
<%-- Declared in the code-behind but not used by it (the real ones live in the child controls); kept hidden. --%>
<asp:DropDownList id="employeeNameList" runat="server" Visible="False"></asp:DropDownList>
<asp:CheckBox id="bonusReviewCheckBox" runat="server" Visible="False"></asp:CheckBox>
<asp:Literal id="managerOverrideLiteral" runat="server" Visible="False"></asp:Literal>
<asp:Button id="addNewCriteriaButton" runat="server" Visible="False"></asp:Button>
