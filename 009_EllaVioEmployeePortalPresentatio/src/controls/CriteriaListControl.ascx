<%-- CriteriaListControl: editable review criteria (text, weight, bonus flag) with Delete per row and Add New Criteria;
     used by CreateReview and VerifyCriteriaControl (there with ReadOnly="True"). --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.CriteriaListControl" %>
<table border="0" cellpadding="3" cellspacing="0" width="100%">
	<tr>
		<td>
			<asp:DataList id="criteriaList" runat="server" Width="100%">
				<ItemTemplate>
					<table border="1" cellpadding="3" cellspacing="0" width="100%">
						<tr>
							<td width="15%">Criteria</td>
							<td><asp:TextBox id="criteriaText" runat="server" TextMode="MultiLine" Rows="3" Columns="60" ReadOnly='<%# ReadOnly %>' Text='<%# DataBinder.Eval(Container.DataItem, "Description") %>'></asp:TextBox></td>
						</tr>
						<tr>
							<td>Weight</td>
							<td><asp:TextBox id="weightTextBox" runat="server" Columns="5" ReadOnly='<%# ReadOnly %>' Text='<%# DataBinder.Eval(Container.DataItem, "Weighting") %>'></asp:TextBox></td>
						</tr>
						<tr>
							<td>For bonus</td>
							<td><asp:CheckBox id="forBonusCheckBox" runat="server" Enabled='<%# !ReadOnly %>' Checked='<%# DataBinder.Eval(Container.DataItem, "BonusItem") %>'></asp:CheckBox></td>
						</tr>
						<tr>
							<td>&nbsp;</td>
							<td><asp:Button id="deleteButton" runat="server" Text="Delete" CommandName="Delete" Visible='<%# !ReadOnly %>'></asp:Button></td>
						</tr>
					</table>
				</ItemTemplate>
			</asp:DataList>
		</td>
	</tr>
	<tr>
		<td><asp:Button id="addNewCriteriaButton" runat="server" Text="Add New Criteria" Visible='<%# !ReadOnly %>'></asp:Button></td>
	</tr>
</table>
