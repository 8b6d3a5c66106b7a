<%-- CreateReview: create or update a review (managers): choose the employee and bonus flag, edit the criteria, then Save or Submit. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.CreateReview" %>
<%@ Register TagPrefix="ev" TagName="EmployeeInfoControl" Src="EmployeeInfoControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="CriteriaListControl" Src="CriteriaListControl.ascx" %>
<table border="0" cellpadding="3" cellspacing="0" width="100%">
	<tr id="errorRow" runat="server" Visible="False">
		<td><asp:Literal id="errorLiteral" runat="server"></asp:Literal></td>
	</tr>
	<tr>
		<td><ev:EmployeeInfoControl id="employeeInfo" runat="server"></ev:EmployeeInfoControl></td>
	</tr>
	<tr>
		<td>Review criteria</td>
	</tr>
	<tr>
		<td><ev:CriteriaListControl id="criteriaList" runat="server"></ev:CriteriaListControl></td>
	</tr>
	<tr>
		<td>
			<asp:Button id="saveReviewButton" runat="server" Text="Save"></asp:Button>
			<asp:Button id="submitReviewButton" runat="server" Text="Submit"></asp:Button>
		</td>
	</tr>
</table>
<%-- Declared in the code-behind but not used by it (the real ones live in the child controls); kept hidden. --%>
<asp:DropDownList id="employeeNameList" runat="server" Visible="False"></asp:DropDownList>
<asp:CheckBox id="bonusReviewCheckBox" runat="server" Visible="False"></asp:CheckBox>
<asp:Literal id="managerOverrideLiteral" runat="server" Visible="False"></asp:Literal>
<asp:Button id="addNewCriteriaButton" runat="server" Visible="False"></asp:Button>
