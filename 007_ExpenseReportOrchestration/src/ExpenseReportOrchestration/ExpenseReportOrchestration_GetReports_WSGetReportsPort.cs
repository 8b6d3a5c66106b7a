/*
 * Publishes GetReports as an ASMX SOAP endpoint that forwards a getReports request through the
 * BizTalk server proxy base class and returns the listOfReports result as the SOAP response. Like
 * GetItemTypes, GetReport and SaveReport, it takes no username-token credentials and passes no
 * principal argument to the proxy.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetReports_WSGetReportsPort", Namespace="http://Ellavio.ExpenseReports/")]
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_GetReports_WSGetReportsPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    public sealed class ExpenseReportOrchestration_GetReports_WSGetReportsPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// With the Bare style, the getReports element sits directly under the SOAP body with no
        /// wrapper element. The XmlElement attributes set the element names and namespaces that the
        /// serializer expects.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetReports_WSGetReportsP" +
            "ort/GetReports", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="listOfReports")]
        public ExpenseReportOrchestration.XsdTypes1.listOfReports GetReports([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="getReports")] ExpenseReportOrchestration.XsdTypes2.getReports part) {
            // GetReports declares no SOAP headers, so the header arguments are null and the header
            // outputs go unread.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // Invoke is given the operation name, the part, ParamInfo for its one input and one
            // output part, and the getReports message type name. Element 0 of the returned array
            // is cast to listOfReports, so a result of another type throws InvalidCastException.
            return ((global::ExpenseReportOrchestration.XsdTypes1.listOfReports)(base.Invoke("GetReports", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes2.getReports), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes1.listOfReports), "part")}, 0, "ExpenseReportOrchestration.getReports, ExpenseReportOrchestration, Versi" +
                        "on=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false))[0]);
        }
    }
}
