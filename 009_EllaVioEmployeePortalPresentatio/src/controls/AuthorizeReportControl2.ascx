<%-- AuthorizeReportControl2: hosts the report approval view and the line item approval view, showing one at a time.
     Both children must stay direct children of this control (they cast Parent to it). --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.AuthorizeReportControl2" %>
<%@ Register TagPrefix="ev" TagName="AuthorizeReportControl" Src="AuthorizeReportControl.ascx" %>
<%@ Register TagPrefix="ev" TagName="AuthorizeLineItemControl" Src="AuthorizeLineItemControl.ascx" %>
<ev:AuthorizeReportControl id="authorizeReport" runat="server" />
<ev:AuthorizeLineItemControl id="authorizeLineItem" runat="server" Visible="false" />
