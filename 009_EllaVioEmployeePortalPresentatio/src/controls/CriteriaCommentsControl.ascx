<%-- CriteriaCommentsControl: review criteria with rating and manager/employee comments per item. Rating and manager
     comments are editable in ManagerMode, employee comments in EmployeeMode; criteria, weight and bonus flag are shown only. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.CriteriaCommentsControl" %>
<table border="1" cellpadding="3" cellspacing="0" width="100%">
	<tr>
		<td width="5%">No.</td>
		<td width="25%">Criteria</td>
		<td width="7%">Weight</td>
		<td width="7%">For bonus</td>
		<td width="7%">Rating</td>
		<td width="24%"><asp:Literal id="managerCommentsLiteral" runat="server" Text="Manager comments"></asp:Literal></td>
		<td id="employeeCommentsColHeader" runat="server" width="25%"><asp:Literal id="empCommentsLiteral" runat="server" Text="Employee comments"></asp:Literal></td>
	</tr>
</table>
<asp:DataList id="criteriaList" runat="server" Width="100%" CellPadding="0" CellSpacing="0">
	<ItemTemplate>
		<table border="1" cellpadding="3" cellspacing="0" width="100%">
			<tr>
				<td width="5%"><asp:Literal id="criteriaItemID" runat="server" Text='<%# DataBinder.Eval(Container.DataItem, "ID") %>'></asp:Literal></td>
				<td width="25%"><asp:TextBox id="criteriaTextBox" runat="server" TextMode="MultiLine" Rows="3" Width="95%" ReadOnly="True" Text='<%# DataBinder.Eval(Container.DataItem, "Description") %>'></asp:TextBox></td>
				<td width="7%"><asp:TextBox id="weightTextBox" runat="server" Columns="4" ReadOnly="True" Text='<%# DataBinder.Eval(Container.DataItem, "Weighting") %>'></asp:TextBox></td>
				<td width="7%"><asp:CheckBox id="forBonusCheckBox" runat="server" Enabled="False" Checked='<%# DataBinder.Eval(Container.DataItem, "BonusItem") %>'></asp:CheckBox></td>
				<td width="7%"><asp:TextBox id="ratingTextBox" runat="server" Columns="4" ReadOnly='<%# !ManagerMode %>' Text='<%# DataBinder.Eval(Container.DataItem, "Rating") %>'></asp:TextBox></td>
				<td width="24%"><asp:TextBox id="managerCommentsTextBox" runat="server" TextMode="MultiLine" Rows="3" Width="95%" ReadOnly='<%# !ManagerMode %>' Text='<%# DataBinder.Eval(Container.DataItem, "ManagerComments") %>'></asp:TextBox></td>
				<td id="employeeCommentsCol" runat="server" width="25%"><asp:TextBox id="employeeCommentsTextBox" runat="server" TextMode="MultiLine" Rows="3" Width="95%" ReadOnly='<%# !EmployeeMode %>' Text='<%# DataBinder.Eval(Container.DataItem, "EmployeeComments") %>'></asp:TextBox></td>
			</tr>
		</table>
	</ItemTemplate>
</asp:DataList>
