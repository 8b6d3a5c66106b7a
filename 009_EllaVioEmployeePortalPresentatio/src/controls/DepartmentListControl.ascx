<%-- DepartmentListControl: list of the departments under the parent department ID given by query
     string "query" (all when missing); each name links to DepartmentInfo.aspx?did=<ID>. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.DepartmentListControl" %>
<table cellpadding="3" cellspacing="0" border="0">
	<tr id="errorRow" runat="server" visible="false">
		<td><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
</table>
<asp:DataGrid id="gridDepartmentList" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
	<Columns>
		<asp:BoundColumn DataField="ID" HeaderText="ID" />
		<asp:HyperLinkColumn HeaderText="Name" DataTextField="Name" DataNavigateUrlField="ID" DataNavigateUrlFormatString="DepartmentInfo.aspx?did={0}" />
		<asp:BoundColumn DataField="StreetAddress1" HeaderText="Address" />
		<asp:BoundColumn DataField="StreetAddress2" HeaderText="Address 2" />
		<asp:BoundColumn DataField="City" HeaderText="City" />
		<asp:BoundColumn DataField="State" HeaderText="State" />
		<asp:BoundColumn DataField="Zip" HeaderText="Zip" />
	</Columns>
</asp:DataGrid>
<%-- Declared in the code-behind but never used: kept as a hidden, empty grid. --%>
<asp:DataGrid id="DataGrid1" runat="server" AutoGenerateColumns="False" Visible="false" />
