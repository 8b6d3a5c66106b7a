<%-- LoginPasswordControl: shows the login form to signed-out visitors and the password/log-out
     form to signed-in users (the code-behind switches the two). --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.LoginPasswordControl" %>
<%@ Register TagPrefix="ev" TagName="LoginControl" Src="LoginControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="PasswordControl" Src="PasswordControl.ascx" %>
<ev:LoginControl id="LoginControl1" runat="server" />
<ev:PasswordControl id="PasswordControl1" runat="server" />
