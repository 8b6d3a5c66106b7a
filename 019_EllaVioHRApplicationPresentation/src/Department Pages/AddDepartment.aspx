<%-- Add Department: form to create a new department. --%>
<%@ Page Language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.Department_Pages.AddDepartment" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>Add Department</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Add Department</h2>
<asp:ValidationSummary id="ValidationSummary1" runat="server" HeaderText="Please correct the following:"></asp:ValidationSummary>
<table>
	<tr><td><asp:Label id="labelName1" runat="server" Text="Name:"></asp:Label></td>
		<td><asp:TextBox id="textName2" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="textName2" Display="Dynamic" ErrorMessage="The department name is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelCostCenter1" runat="server" Text="Cost Center:"></asp:Label></td>
		<td><asp:TextBox id="textCostCenter2" runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="textCostCenter2" Display="Dynamic" ErrorMessage="The cost center is required."></asp:RequiredFieldValidator>
			<asp:RegularExpressionValidator id="RegularExpressionValidator7" runat="server" ControlToValidate="textCostCenter2" Display="Dynamic" ValidationExpression="[\w\-./ ]{1,50}" ErrorMessage="The cost center may contain only letters, digits, spaces, dots, slashes and dashes."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelParentDept1" runat="server" Text="Parent Department:"></asp:Label></td>
		<td><asp:DropDownList id="dropDownParentDept" runat="server" DataTextField="DeptName" DataValueField="DeptID"></asp:DropDownList></td></tr>
	<tr><td><asp:Label id="labelDeptHead1" runat="server" Text="Department Head:"></asp:Label></td>
		<td><asp:DropDownList id="dropDownDeptHead" runat="server" DataTextField="FullName" DataValueField="EmployeeID"></asp:DropDownList></td></tr>
	<tr><td><asp:Label id="labelDeptContact1" runat="server" Text="Department Contact:"></asp:Label></td>
		<td><asp:DropDownList id="dropDownDeptContact" runat="server" DataTextField="FullName" DataValueField="EmployeeID"></asp:DropDownList></td></tr>
	<tr><td><asp:Label id="labelDescription1" runat="server" Text="Description:"></asp:Label></td>
		<td><asp:TextBox id="textDescription2" runat="server"></asp:TextBox></td></tr>
	<tr><td><asp:Label id="labelAddress11" runat="server" Text="Address 1:"></asp:Label></td>
		<td><asp:TextBox id="textAddress12" runat="server"></asp:TextBox></td></tr>
	<tr><td><asp:Label id="labelAddress21" runat="server" Text="Address 2:"></asp:Label></td>
		<td><asp:TextBox id="textAddress22" runat="server"></asp:TextBox></td></tr>
	<tr><td><asp:Label id="labelCity1" runat="server" Text="City:"></asp:Label></td>
		<td><asp:TextBox id="textCity2" runat="server"></asp:TextBox></td></tr>
	<tr><td><asp:Label id="labelState1" runat="server" Text="State:"></asp:Label></td>
		<td><asp:TextBox id="textState2" runat="server"></asp:TextBox></td></tr>
	<tr><td><asp:Label id="labelZip1" runat="server" Text="Zip:"></asp:Label></td>
		<td><asp:TextBox id="textZip2" runat="server"></asp:TextBox>
			<asp:RegularExpressionValidator id="RegularExpressionValidator2" runat="server" ControlToValidate="textZip2" Display="Dynamic" ValidationExpression="[\w\- ]{3,10}" ErrorMessage="The zip code must be 3 to 10 letters, digits, spaces or dashes."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelCountry1" runat="server" Text="Country:"></asp:Label></td>
		<td><asp:TextBox id="textCountry2" runat="server"></asp:TextBox></td></tr>
</table>
<p>
	<asp:Button id="buttonAdd" runat="server" Text="Add"></asp:Button>
	<asp:Button id="buttonCancel" runat="server" Text="Cancel" CausesValidation="False"></asp:Button>
</p>
<asp:ValidationSummary id="ValidationSummary2" runat="server" ShowSummary="False" ShowMessageBox="True"></asp:ValidationSummary>
</form>
</body>
</html>
