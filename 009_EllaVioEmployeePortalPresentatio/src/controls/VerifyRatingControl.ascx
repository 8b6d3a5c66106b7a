<%-- VerifyRatingControl (employee): read the ratings and manager comments, add comments, then Accept or Dispute with a reason. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.VerifyRatingControl" %>
<%@ Register TagPrefix="ev" TagName="EmployeeInfoControl" Src="EmployeeInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="CriteriaCommentsControl" Src="CriteriaCommentsControl.ascx" %>
<table border="0" cellpadding="3" cellspacing="0" width="100%">
	<tr id="errorRow" runat="server" Visible="False">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server"></asp:Literal></td>
	</tr>
	<tr>
		<td colspan="2"><ev:EmployeeInfoControl id="employeeInfo" runat="server"></ev:EmployeeInfoControl></td>
	</tr>
	<tr>
		<td colspan="2">Review criteria and ratings</td>
	</tr>
	<tr>
		<td colspan="2"><ev:CriteriaCommentsControl id="criteriaList" runat="server"></ev:CriteriaCommentsControl></td>
	</tr>
	<tr>
		<td valign="top" width="15%">Your comments</td>
		<td><asp:TextBox id="employeeCommentsTextBox" runat="server" TextMode="MultiLine" Rows="4" Columns="60"></asp:TextBox></td>
	</tr>
	<tr>
		<td valign="top">Dispute reason</td>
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
<%-- Declared in the code-behind but not used by it; kept hidden. --%>
<asp:DropDownList id="employeeNameList" runat="server" Visible="False"></asp:DropDownList>
<asp:CheckBox id="bonusReviewCheckBox" runat="server" Visible="False"></asp:CheckBox>
<asp:Literal id="managerOverrideLiteral" runat="server" Visible="False"></asp:Literal>
<asp:TextBox id="managerCommentsTextBox" runat="server" Visible="False"></asp:TextBox>
<asp:Button id="addNewCriteriaButton" runat="server" Visible="False"></asp:Button>
