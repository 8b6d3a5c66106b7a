<%-- Menu bar of the HR Application, shown at the top of every page but Login and DeletionError;
     the links post back and the code-behind redirects. --%>
<%@ Control language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.Header" %>
<p>
<asp:LinkButton id="hlEmployees" runat="server" CausesValidation="False">Employees</asp:LinkButton> |
<asp:LinkButton id="hlAddEmployees" runat="server" CausesValidation="False">Add employee</asp:LinkButton> |
<asp:LinkButton id="hlTitles" runat="server" CausesValidation="False">Titles</asp:LinkButton> |
<asp:LinkButton id="hlDepartments" runat="server" CausesValidation="False">Departments</asp:LinkButton> |
<asp:LinkButton id="lbLogout" runat="server" CausesValidation="False">Logout</asp:LinkButton>
</p>
<hr>
