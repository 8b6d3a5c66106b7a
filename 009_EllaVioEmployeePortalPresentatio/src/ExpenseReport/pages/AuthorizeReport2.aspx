<%-- Employee Portal page: authorize a report. Each control sits in a web part, as on the portal's SharePoint site. --%>
<%@ Page Language="c#" AutoEventWireup="false" %>
<%@ Register TagPrefix="sp" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="ev" TagName="AuthorizeReportControl2" Src="~/controls/AuthorizeReportControl2.ascx" %>
<html>
<head><title>EllaVio Employee Portal - Authorize a Report</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>EllaVio Employee Portal</h2>
<p><a href="/pages/eHR.aspx">Home</a></p>
<sp:WebPart id="WebPart1" runat="server" Title="Expense Report"><ev:AuthorizeReportControl2 id="AuthorizeReportControl21" runat="server" /></sp:WebPart>
</form>
</body>
</html>
