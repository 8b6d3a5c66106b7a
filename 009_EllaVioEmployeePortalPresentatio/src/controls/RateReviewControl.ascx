<%-- RateReviewControl (managers): rate each criterion with comments, add overall comments, then Save or Submit. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.RateReviewControl" %>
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
		<td colspan="2"><ev:CriteriaCommentsControl id="criteriaComments" runat="server" ManagerMode="True" EmployeeMode="False"></ev:CriteriaCommentsControl></td>
	</tr>
	<tr>
		<td valign="top" width="15%">Overall comments</td>
		<td><asp:TextBox id="overallCommentsTextBox" runat="server" TextMode="MultiLine" Rows="4" Columns="60"></asp:TextBox></td>
	</tr>
	<tr>
		<td colspan="2">
			<asp:Button id="saveReviewButton" runat="server" Text="Save"></asp:Button>
			<asp:Button id="submitReviewButton" runat="server" Text="Submit"></asp:Button>
		</td>
	</tr>
</table>
<%-- Declared in the code-behind but not used by it (the real ones live in employeeInfo); kept hidden. --%>
<asp:DropDownList id="employeeNameList" runat="server" Visible="False"></asp:DropDownList>
<asp:CheckBox id="bonusReviewCheckBox" runat="server" Visible="False"></asp:CheckBox>
<asp:Literal id="managerOverrideLiteral" runat="server" Visible="False"></asp:Literal>
