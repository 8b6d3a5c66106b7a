<%-- CreateUpdateReportControl2: hosts the report header, the line item editor and the card transaction chooser,
     showing one at a time. All three must stay direct children of this control (they cast Parent to it). --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.CreateUpdateReportControl2" %>
<%@ Register TagPrefix="ev" TagName="CreateUpdateReportControl" Src="CreateUpdateReportControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="AddEditLineItemControl" Src="AddEditLineItemControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="ChooseTransactionsControl" Src="ChooseTransactionsControl.ascx" %>
<ev:CreateUpdateReportControl id="createUpdateReport" runat="server" />
<ev:AddEditLineItemControl id="addEditLineItem" runat="server" Visible="false" />
<ev:ChooseTransactionsControl id="chooseTransactions" runat="server" Visible="false" />
