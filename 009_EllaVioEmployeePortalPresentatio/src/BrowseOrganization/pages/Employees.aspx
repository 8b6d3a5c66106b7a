<%-- Employee Portal page: employees. Each control sits in a web part, as on the portal's SharePoint site. --%>
<%@ Page Language="c#" AutoEventWireup="false" %>
<%@ Register TagPrefix="sp" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="ev" TagName="BrowseOrganizationControl" Src="~/controls/BrowseOrganizationControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="EmployeeListControl" Src="~/controls/EmployeeListControl.ascx" %>
<html>
<head><title>EllaVio Employee Portal - Employees</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>EllaVio Employee Portal</h2>
<p><a href="/pages/eHR.aspx">Home</a></p>
<sp:WebPart id="WebPart1" runat="server" Title="Search"><ev:BrowseOrganizationControl id="BrowseOrganizationControl1" runat="server" /></sp:WebPart>
<sp:WebPart id="WebPart2" runat="server" Title="Employees"><ev:EmployeeListControl id="EmployeeListControl1" runat="server" /></sp:WebPart>
</form>
</body>
</html>
