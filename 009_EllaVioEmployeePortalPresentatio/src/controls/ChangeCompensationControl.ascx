<%-- ChangeCompensationControl (HR): for a review whose ratings are confirmed, enter the updated salary and bonus payment, then Submit. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ChangeCompensationControl" %>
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
		<td colspan="2"><ev:CriteriaCommentsControl id="criteriaComments" runat="server" EmployeeMode="False"></ev:CriteriaCommentsControl></td>
	</tr>
	<tr>
		<td width="15%">Updated salary</td>
		<td><asp:TextBox id="updatedSalaryTextBox" runat="server" Columns="12"></asp:TextBox></td>
	</tr>
	<tr>
		<td>Bonus payment</td>
		<td><asp:TextBox id="bonusPaymentTextBox" runat="server" Columns="12"></asp:TextBox></td>
	</tr>
	<tr>
		<td colspan="2">
			<asp:Button id="submitReviewButton" runat="server" Text="Submit"></asp:Button>
			<asp:Button id="cancelReviewButton" runat="server" Text="Cancel"></asp:Button>
		</td>
	</tr>
</table>
<%-- Declared in the code-behind but never filled or read by it; kept hidden. --%>
<asp:DropDownList id="employeeNameList" runat="server" Visible="False"></asp:DropDownList>
<asp:CheckBox id="bonusReviewCheckBox" runat="server" Visible="False"></asp:CheckBox>
<asp:Literal id="managerOverrideLiteral" runat="server" Visible="False"></asp:Literal>
<asp:Literal id="overallRatingLiteral" runat="server" Visible="False"></asp:Literal>
<asp:Literal id="bonusRatingLiteral" runat="server" Visible="False"></asp:Literal>
<asp:Literal id="currentSalaryLiteral" runat="server" Visible="False"></asp:Literal>
<asp:Literal id="maxBonusLiteral" runat="server" Visible="False"></asp:Literal>
<asp:TextBox id="managerCommentsTextBox" runat="server" Visible="False"></asp:TextBox>
<asp:TextBox id="employeeCommentsTextBox" runat="server" Visible="False"></asp:TextBox>
