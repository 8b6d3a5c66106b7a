<%-- Edit Title: form to change one job title (TitleID in the query string), its salary range and optional bonus range. --%>
<%@ Page Language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.EditTitle" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>Edit Title</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Edit Title</h2>
<asp:ValidationSummary id="ValidationSummary1" runat="server" HeaderText="Please correct the following:"></asp:ValidationSummary>
<table>
	<tr><td><asp:Label id="labelName" runat="server" Text="Name:"></asp:Label></td>
		<td><asp:TextBox id="textName" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="textName" Display="Dynamic" ErrorMessage="The title name is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelDescription" runat="server" Text="Description:"></asp:Label></td>
		<td><asp:TextBox id="textDescription" runat="server"></asp:TextBox></td></tr>
	<tr><td><asp:Label id="labelMinBaseSalary" runat="server" Text="Minimum Base Salary:"></asp:Label></td>
		<td><asp:TextBox id="textMinBaseSalary" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="textMinBaseSalary" Display="Dynamic" ErrorMessage="The minimum base salary is required."></asp:RequiredFieldValidator>
			<asp:RangeValidator id="RangeValidator1" runat="server" ControlToValidate="textMinBaseSalary" Display="Dynamic" Type="Integer" MinimumValue="0" MaximumValue="10000000" ErrorMessage="The minimum base salary must be a whole number from 0 to 10000000."></asp:RangeValidator></td></tr>
	<tr><td><asp:Label id="labelMaxBaseSalary" runat="server" Text="Maximum Base Salary:"></asp:Label></td>
		<td><asp:TextBox id="textMaxBaseSalary" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator3" runat="server" ControlToValidate="textMaxBaseSalary" Display="Dynamic" ErrorMessage="The maximum base salary is required."></asp:RequiredFieldValidator>
			<asp:RangeValidator id="RangeValidator2" runat="server" ControlToValidate="textMaxBaseSalary" Display="Dynamic" Type="Integer" MinimumValue="0" MaximumValue="10000000" ErrorMessage="The maximum base salary must be a whole number from 0 to 10000000."></asp:RangeValidator></td></tr>
	<tr><td><asp:Label id="labelBonusAllowed" runat="server" Text="Bonus Allowed:"></asp:Label></td>
		<td><asp:RadioButton id="RadioButton1" runat="server" GroupName="Bonus" Text="Yes" AutoPostBack="True"></asp:RadioButton>
			<asp:RadioButton id="RadioButton2" runat="server" GroupName="Bonus" Text="No" AutoPostBack="True"></asp:RadioButton></td></tr>
	<tr><td><asp:Label id="labelMinBonus" runat="server" Text="Minimum Bonus:"></asp:Label></td>
		<td><asp:TextBox id="textMinBonus" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator4" runat="server" ControlToValidate="textMinBonus" Display="Dynamic" ErrorMessage="The minimum bonus is required when a bonus is allowed."></asp:RequiredFieldValidator>
			<asp:RangeValidator id="RangeValidator3" runat="server" ControlToValidate="textMinBonus" Display="Dynamic" Type="Integer" MinimumValue="0" MaximumValue="1000000" ErrorMessage="The minimum bonus must be a whole number from 0 to 1000000."></asp:RangeValidator></td></tr>
	<tr><td><asp:Label id="labelMaxBonus" runat="server" Text="Maximum Bonus:"></asp:Label></td>
		<td><asp:TextBox id="textMaxBonus" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator5" runat="server" ControlToValidate="textMaxBonus" Display="Dynamic" ErrorMessage="The maximum bonus is required when a bonus is allowed."></asp:RequiredFieldValidator>
			<asp:RangeValidator id="RangeValidator4" runat="server" ControlToValidate="textMaxBonus" Display="Dynamic" Type="Integer" MinimumValue="0" MaximumValue="1000000" ErrorMessage="The maximum bonus must be a whole number from 0 to 1000000."></asp:RangeValidator></td></tr>
</table>
<p>
	<asp:Button id="updateButton" runat="server" Text="Update"></asp:Button>
	<asp:Button id="cancelButton" runat="server" Text="Cancel" CausesValidation="False"></asp:Button>
</p>
<asp:ValidationSummary id="ValidationSummary2" runat="server" ShowSummary="False" ShowMessageBox="True"></asp:ValidationSummary>
</form>
</body>
</html>
