<%-- ListTaskControl: the user's tasks on two tabs (current / completed), with View and Delete per
     row and buttons for a new task and a refresh. Column 0 of both grids is the task ID. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.ListTaskControl" %>
<table cellpadding="3" cellspacing="0" border="0" width="100%">
	<tr id="errorRow" runat="server" visible="false">
		<td colspan="2"><asp:Literal id="errorLiteral" runat="server" /></td>
	</tr>
	<tr>
		<td id="tdCurrentTask" runat="server" bgcolor="#fcd274"><asp:LinkButton id="currentTasksLinkButton" runat="server" Text="Current Tasks" Font-Bold="True" /></td>
		<td id="tdCompletedTask" runat="server" bgcolor="#e4eefc"><asp:LinkButton id="completedTasksLinkButton" runat="server" Text="Completed Tasks" /></td>
	</tr>
</table>
<asp:Panel id="pnlCurrentTask" runat="server">
	<asp:DataGrid id="gridCurrentTasks" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
		<Columns>
			<asp:BoundColumn DataField="ID" HeaderText="ID" />
			<asp:BoundColumn DataField="Subject" HeaderText="Subject" />
			<asp:BoundColumn DataField="Type" HeaderText="Type" />
			<asp:BoundColumn DataField="Status" HeaderText="Status" />
			<asp:BoundColumn DataField="DueDate" HeaderText="Due Date" DataFormatString="{0:MM/dd/yyyy}" />
			<asp:ButtonColumn ButtonType="LinkButton" CommandName="View" Text="View" />
			<asp:ButtonColumn ButtonType="LinkButton" CommandName="Delete" Text="Delete" />
		</Columns>
	</asp:DataGrid>
</asp:Panel>
<asp:Panel id="pnlCompletedTask" runat="server" Visible="false">
	<asp:DataGrid id="gridCompletedTasks" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="3">
		<Columns>
			<asp:BoundColumn DataField="ID" HeaderText="ID" />
			<asp:BoundColumn DataField="Subject" HeaderText="Subject" />
			<asp:BoundColumn DataField="Type" HeaderText="Type" />
			<asp:BoundColumn DataField="Status" HeaderText="Status" />
			<asp:BoundColumn DataField="DueDate" HeaderText="Due Date" DataFormatString="{0:MM/dd/yyyy}" />
			<asp:ButtonColumn ButtonType="LinkButton" CommandName="View" Text="View" />
			<asp:ButtonColumn ButtonType="LinkButton" CommandName="Delete" Text="Delete" />
		</Columns>
	</asp:DataGrid>
</asp:Panel>
<%-- Declared in the code-behind but never used: kept as hidden, empty grids. --%>
<asp:DataGrid id="DataGrid1" runat="server" AutoGenerateColumns="False" Visible="false" />
<asp:DataGrid id="Datagrid2" runat="server" AutoGenerateColumns="False" Visible="false" />
<table cellpadding="3" cellspacing="0" border="0">
	<tr>
		<td><asp:Button id="newTaskButton" runat="server" Text="New Task" />
			<asp:Button id="refreshButton" runat="server" Text="Refresh" /></td>
	</tr>
</table>
