<%-- EmployeeInfoControl: drop-down of all employees ("First Last", value = employee ID), bonus review flag and
     manager override ID; used inside the review controls. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.EmployeeInfoControl" %>
<table id="employeeInfoTable" runat="server" border="1" cellpadding="3" cellspacing="0">
	<tr id="employeeNameRow" runat="server">
		<td runat="server">Employee</td>
		<td runat="server"><asp:DropDownList id="employeeNameList" runat="server" DataTextField="FullName" DataValueField="ID"></asp:DropDownList></td>
	</tr>
	<tr id="bonusReviewRow" runat="server">
		<td runat="server">Bonus review</td>
		<td runat="server"><asp:CheckBox id="bonusReviewCheckBox" runat="server"></asp:CheckBox></td>
	</tr>
	<tr id="managerOverrideRow" runat="server">
		<td runat="server">Manager override</td>
		<td runat="server"><asp:Literal id="managerOverrideLiteral" runat="server"></asp:Literal></td>
	</tr>
</table>
