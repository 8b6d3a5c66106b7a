<%-- EmployeeListDetailsControl1: placeholder control with no behaviour and no content. --%>
<%@ Control Language="c#" AutoEventWireup="false" Inherits="EllaVio.EmployeePortal.PresentationLayer.EmployeeListDetailsControl1" %>
