/*
 * Publishes GetReport as an ASMX SOAP endpoint that passes a getReport request through the BizTalk
 * server proxy base class and returns the singleReport that comes back. No caller credentials are
 * read here, and the proxy is called without a principal argument, unlike the AuthorizeReport,
 * CutCheck and SubmitReport ports.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_GetReport_WSGetReportPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetReport_WSGetReportPort", Namespace="http://Ellavio.ExpenseReports/")]
    public sealed class ExpenseReportOrchestration_GetReport_WSGetReportPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// Bare style puts the getReport element directly in the SOAP body without a method
        /// wrapper. The request and response elements each use their own namespace, as set by the
        /// XmlElement attributes.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetReport_WSGetReportPort/" +
            "GetReport", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem.singleReport", ElementName="singleReport")]
        public ExpenseReportOrchestration.XsdTypes3.singleReport GetReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem.getReport", ElementName="getReport")] ExpenseReportOrchestration.XsdTypes3.getReport part) {
            // No headers are declared for GetReport, so all header lists go to the proxy as null.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // The proxy gets the operation name, the part value, ParamInfo describing the single
            // input and output part, and the getReport message type name. The first entry of its
            // result array is cast to singleReport, so an object of any other type throws
            // InvalidCastException.
            return ((global::ExpenseReportOrchestration.XsdTypes3.singleReport)(base.Invoke("GetReport", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes3.getReport), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes3.singleReport), "part")}, 0, "ExpenseReportOrchestration.getReport, ExpenseReportOrchestration, Versio" +
                        "n=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false))[0]);
        }
    }
}
