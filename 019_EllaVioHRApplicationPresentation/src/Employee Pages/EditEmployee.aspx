<%-- Edit-employee form of the HR Application: the employee named by ?EmployeeID=, with the systems
     list; Update saves and returns to the list, Roles opens the role editor. --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.Employee_Pages.EditEmployee" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>HR Application - Edit employee</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Edit employee</h2>
<table>
	<tr><td><asp:Label id="labelFirstName1" runat="server" Text="First name:"></asp:Label></td>
		<td><asp:TextBox id="textFirstName" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="textFirstName" Display="Dynamic" ErrorMessage="First name is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelMiddleName1" runat="server" Text="Middle name:"></asp:Label></td>
		<td><asp:TextBox id="textMiddleName" runat="server"></asp:TextBox></td><td></td></tr>
	<tr><td><asp:Label id="labelLastName1" runat="server" Text="Last name:"></asp:Label></td>
		<td><asp:TextBox id="textLastName" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="textLastName" Display="Dynamic" ErrorMessage="Last name is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelDepartment1" runat="server" Text="Department:"></asp:Label></td>
		<td><asp:DropDownList id="dropDownDepartment" runat="server" DataTextField="DeptName" DataValueField="DeptID"></asp:DropDownList></td><td></td></tr>
	<tr><td><asp:Label id="labelTitle1" runat="server" Text="Title:"></asp:Label></td>
		<td><asp:DropDownList id="dropDownTitle" runat="server" DataTextField="Name" DataValueField="TitleID"></asp:DropDownList></td><td></td></tr>
	<tr><td><asp:Label id="labelManager1" runat="server" Text="Manager:"></asp:Label></td>
		<td><asp:DropDownList id="dropDownManager" runat="server" DataTextField="FullName" DataValueField="EmployeeID"></asp:DropDownList></td><td></td></tr>
	<tr><td><asp:Label id="labelSSN1" runat="server" Text="SSN:"></asp:Label></td>
		<td><asp:TextBox id="textSSN" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator3" runat="server" ControlToValidate="textSSN" Display="Dynamic" ErrorMessage="SSN is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelAddress11" runat="server" Text="Address 1:"></asp:Label></td>
		<td><asp:TextBox id="textAddress1" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator4" runat="server" ControlToValidate="textAddress1" Display="Dynamic" ErrorMessage="Address 1 is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelAddress21" runat="server" Text="Address 2:"></asp:Label></td>
		<td><asp:TextBox id="textAddress2" runat="server"></asp:TextBox></td><td></td></tr>
	<tr><td><asp:Label id="labelCity1" runat="server" Text="City:"></asp:Label></td>
		<td><asp:TextBox id="textCity" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator5" runat="server" ControlToValidate="textCity" Display="Dynamic" ErrorMessage="City is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelState1" runat="server" Text="State:"></asp:Label></td>
		<td><asp:TextBox id="textState" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator6" runat="server" ControlToValidate="textState" Display="Dynamic" ErrorMessage="State is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelZip1" runat="server" Text="Zip:"></asp:Label></td>
		<td><asp:TextBox id="textZip" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator7" runat="server" ControlToValidate="textZip" Display="Dynamic" ErrorMessage="Zip is required."></asp:RequiredFieldValidator>
			<asp:RegularExpressionValidator id="RegularExpressionValidator1" runat="server" ControlToValidate="textZip" Display="Dynamic" ValidationExpression="^[A-Za-z0-9 -]{3,10}$" ErrorMessage="Zip may hold 3 to 10 letters, digits, spaces or dashes."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelCountry1" runat="server" Text="Country:"></asp:Label></td>
		<td><asp:TextBox id="textCountry" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator8" runat="server" ControlToValidate="textCountry" Display="Dynamic" ErrorMessage="Country is required."></asp:RequiredFieldValidator></td></tr>
	<tr><td><asp:Label id="labelEmail1" runat="server" Text="Email:"></asp:Label></td>
		<td><asp:TextBox id="textEmail" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator9" runat="server" ControlToValidate="textEmail" Display="Dynamic" ErrorMessage="Email is required."></asp:RequiredFieldValidator>
			<asp:RegularExpressionValidator id="RegularExpressionValidator2" runat="server" ControlToValidate="textEmail" Display="Dynamic" ValidationExpression="^[^@\s]+@[^@\s]+\.[^@\s]+$" ErrorMessage="Email must look like name@example.com."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelBusinessPhone1" runat="server" Text="Business phone:"></asp:Label></td>
		<td><asp:TextBox id="textBusinessPhone" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator10" runat="server" ControlToValidate="textBusinessPhone" Display="Dynamic" ErrorMessage="Business phone is required."></asp:RequiredFieldValidator>
			<asp:RegularExpressionValidator id="RegularExpressionValidator3" runat="server" ControlToValidate="textBusinessPhone" Display="Dynamic" ValidationExpression="^[0-9 ()+.xX-]{3,25}$" ErrorMessage="Business phone may hold digits, spaces and ( ) + . - x only."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelHomePhone1" runat="server" Text="Home phone:"></asp:Label></td>
		<td><asp:TextBox id="textHomePhone" runat="server"></asp:TextBox></td>
		<td><asp:RegularExpressionValidator id="RegularExpressionValidator4" runat="server" ControlToValidate="textHomePhone" Display="Dynamic" ValidationExpression="^[0-9 ()+.xX-]{3,25}$" ErrorMessage="Home phone may hold digits, spaces and ( ) + . - x only."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelMobilePhone" runat="server" Text="Mobile phone:"></asp:Label></td>
		<td><asp:TextBox id="textMobilePhone" runat="server"></asp:TextBox></td>
		<td><asp:RegularExpressionValidator id="RegularExpressionValidator5" runat="server" ControlToValidate="textMobilePhone" Display="Dynamic" ValidationExpression="^[0-9 ()+.xX-]{3,25}$" ErrorMessage="Mobile phone may hold digits, spaces and ( ) + . - x only."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelDateOfBirth1" runat="server" Text="Date of birth (MM/DD/YYYY):"></asp:Label></td>
		<td><asp:TextBox id="textDateOfBirth" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator11" runat="server" ControlToValidate="textDateOfBirth" Display="Dynamic" ErrorMessage="Date of birth is required."></asp:RequiredFieldValidator>
			<asp:RegularExpressionValidator id="RegularExpressionValidator6" runat="server" ControlToValidate="textDateOfBirth" Display="Dynamic" ValidationExpression="^(0?[1-9]|1[0-2])/(0?[1-9]|[12][0-9]|3[01])/[0-9]{4}$" ErrorMessage="Date of birth must be a date in MM/DD/YYYY format."></asp:RegularExpressionValidator></td></tr>
	<tr><td><asp:Label id="labelDateOfJoining1" runat="server" Text="Date of joining (MM/DD/YYYY):"></asp:Label></td>
		<td><asp:TextBox id="textDateOfJoining" runat="server"></asp:TextBox></td>
		<td><asp:RequiredFieldValidator id="RequiredFieldValidator12" runat="server" ControlToValidate="textDateOfJoining" Display="Dynamic" ErrorMessage="Date of joining is required."></asp:RequiredFieldValidator>
			<asp:RegularExpressionValidator id="RegularExpressionValidator7" runat="server" ControlToValidate="textDateOfJoining" Display="Dynamic" ValidationExpression="^(0?[1-9]|1[0-2])/(0?[1-9]|[12][0-9]|3[01])/[0-9]{4}$" ErrorMessage="Date of joining must be a date in MM/DD/YYYY format."></asp:RegularExpressionValidator></td></tr>
</table>
<table>
	<tr><td>Possible systems:</td><td></td><td>Employee's systems:</td></tr>
	<tr>
		<td><asp:ListBox id="listBoxPossibleSystems" runat="server" Rows="6" DataTextField="Name" DataValueField="ID"></asp:ListBox></td>
		<td><asp:Button id="buttonAddSystem" runat="server" Text="Add system" CausesValidation="False"></asp:Button><br>
			<asp:Button id="buttonRemoveSystem" runat="server" Text="Remove system" CausesValidation="False"></asp:Button></td>
		<td><asp:ListBox id="listBoxEmployeeSystems" runat="server" Rows="6" DataTextField="Name" DataValueField="ID"></asp:ListBox></td>
	</tr>
</table>
<p>
<asp:Button id="buttonUpdate" runat="server" Text="Update"></asp:Button>
<asp:Button id="buttonRoles" runat="server" Text="Roles" CausesValidation="False"></asp:Button>
<asp:Button id="buttonCancel" runat="server" Text="Cancel" CausesValidation="False"></asp:Button>
</p>
</form>
</body>
</html>
