<%-- EmployeeListControl: list of the employees matching the query string "query"; each name links
     to EmployeeInfo.aspx?eid=<ID>. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.EmployeeListControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="errorRow" runat="server" visible="false">
		<td><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
</table>
<asp:DataGrid id="gridEmployeeList" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
	<Columns>
		<asp:BoundColumn DataField="ID" HeaderText="ID" />
		<asp:HyperLinkColumn HeaderText="Name" DataTextField="FullName" DataNavigateUrlField="ID" DataNavigateUrlFormatString="EmployeeInfo.aspx?eid={0}" />
		<asp:BoundColumn DataField="Email" HeaderText="Email" />
		<asp:BoundColumn DataField="BusinessPhone" HeaderText="Phone" />
	</Columns>
</asp:DataGrid>
