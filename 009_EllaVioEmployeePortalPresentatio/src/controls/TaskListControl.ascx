<%-- TaskListControl: hosts the task list and the add/update task editor, showing one at a time.
     Both children must stay direct children of this control (they cast Parent to TaskListControl). --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.TaskListControl" %>
<%@ Register TagPrefix="ev" TagName="ListTaskControl" Src="ListTaskControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="AddUpdateTaskControl" Src="AddUpdateTaskControl.ascx" %>
<ev:ListTaskControl id="ListTaskControl1" runat="server" />
<ev:AddUpdateTaskControl id="AddUpdateTaskControl1" runat="server" Visible="false" />
