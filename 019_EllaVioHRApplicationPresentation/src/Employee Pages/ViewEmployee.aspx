<%-- Read-only view of one employee of the HR Application (?EmployeeID=) with the employee's systems;
     Delete removes the employee, Back returns to the list. --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.ViewEmployee" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/Header.ascx" %>
<html>
<head><title>HR Application - View employee</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc1:Header id="Header1" runat="server"></uc1:Header>
<h2>Employee details</h2>
<table>
	<tr><td><asp:Label id="labelFirstName1" runat="server" Text="First name:"></asp:Label></td><td><asp:Label id="labelFirstName2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelMiddleName1" runat="server" Text="Middle name:"></asp:Label></td><td><asp:Label id="labelMiddleName2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelLastName1" runat="server" Text="Last name:"></asp:Label></td><td><asp:Label id="labelLastName2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDepartment1" runat="server" Text="Department:"></asp:Label></td><td><asp:Label id="labelDepartment2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelTitle1" runat="server" Text="Title:"></asp:Label></td><td><asp:Label id="labelTitle2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelManager1" runat="server" Text="Manager:"></asp:Label></td><td><asp:Label id="labelManager2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelSSN1" runat="server" Text="SSN:"></asp:Label></td><td><asp:Label id="labelSSN2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelAddress11" runat="server" Text="Address 1:"></asp:Label></td><td><asp:Label id="labelAddress12" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelAddress21" runat="server" Text="Address 2:"></asp:Label></td><td><asp:Label id="labelAddress22" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelCity1" runat="server" Text="City:"></asp:Label></td><td><asp:Label id="labelCity2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelState1" runat="server" Text="State:"></asp:Label></td><td><asp:Label id="labelState2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelZip1" runat="server" Text="Zip:"></asp:Label></td><td><asp:Label id="labelZip2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelCountry1" runat="server" Text="Country:"></asp:Label></td><td><asp:Label id="labelCountry2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelEmail1" runat="server" Text="Email:"></asp:Label></td><td><asp:Label id="labelEmail2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelBusinessPhone1" runat="server" Text="Business phone:"></asp:Label></td><td><asp:Label id="labelBusinessPhone2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelHomePhone1" runat="server" Text="Home phone:"></asp:Label></td><td><asp:Label id="labelHomePhone2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelMobilePhone" runat="server" Text="Mobile phone:"></asp:Label></td><td><asp:Label id="labelMobilePhone2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDateOfBirth1" runat="server" Text="Date of birth:"></asp:Label></td><td><asp:Label id="labelDateOfBirth2" runat="server"></asp:Label></td></tr>
	<tr><td><asp:Label id="labelDateOfJoining1" runat="server" Text="Date of joining:"></asp:Label></td><td><asp:Label id="labelDateOfJoining2" runat="server"></asp:Label></td></tr>
	<tr><td>Systems:</td><td><asp:ListBox id="listBoxEmployeeSystems" runat="server" Rows="6" DataTextField="Name" DataValueField="ID"></asp:ListBox></td></tr>
</table>
<p>
<asp:Button id="buttonBackToList" runat="server" Text="Back to list"></asp:Button>
<asp:Button id="buttonDelete" runat="server" Text="Delete"></asp:Button>
</p>
</form>
</body>
</html>
