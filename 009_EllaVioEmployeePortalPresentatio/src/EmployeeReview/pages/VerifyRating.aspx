<%-- Employee Portal page: verify the ratings. Each control sits in a web part, as on the portal's SharePoint site. --%>
<%@ Page Language="c#" AutoEventWireup="false" %>
<%@ Register TagPrefix="sp" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="ev" TagName="VerifyRatingControl" Src="~/controls/VerifyRatingControl.ascx" %>
<html>
<head><title>EllaVio Employee Portal - Verify the Ratings</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>EllaVio Employee Portal</h2>
<p><a href="/pages/eHR.aspx">Home</a></p>
<sp:WebPart id="WebPart1" runat="server" Title="Verify the Ratings"><ev:VerifyRatingControl id="VerifyRatingControl1" runat="server" /></sp:WebPart>
</form>
</body>
</html>
