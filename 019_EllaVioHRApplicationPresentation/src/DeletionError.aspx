<%-- Error page of the HR Application: says why a department, title or employee could not be removed
     or viewed (ErrorType and Name come in the query string). --%>
<%@ Page language="c#" AutoEventWireup="false" Inherits="EllaVio.HRApplication.PresentationLayer.DeletionError" %>
<html>
<head><title>HR Application - Error</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h2>The operation could not be completed</h2>
<p><asp:Label id="textErrorMessage" runat="server"></asp:Label></p>
<p><a href="Default.aspx">Back to the start page</a></p>
</form>
</body>
</html>
