<%-- Employee Portal page: login. Each control sits in a web part, as on the portal's SharePoint site. --%>
<%@ Page Language="c#" AutoEventWireup="false" %>
<%@ Register TagPrefix="sp" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="ev" TagName="LoginPasswordControl" Src="~/controls/LoginPasswordControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="SelfHelpControl" Src="~/controls/SelfHelpControl.ascx" %>
<html>
<head><title>EllaVio Employee Portal - Login</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>EllaVio Employee Portal</h2>
<sp:WebPart id="WebPart1" runat="server" Title="Login"><ev:LoginPasswordControl id="LoginPasswordControl1" runat="server" /></sp:WebPart>
<sp:WebPart id="WebPart2" runat="server" Title="Help"><ev:SelfHelpControl id="SelfHelpControl1" runat="server" /></sp:WebPart>
</form>
</body>
</html>
