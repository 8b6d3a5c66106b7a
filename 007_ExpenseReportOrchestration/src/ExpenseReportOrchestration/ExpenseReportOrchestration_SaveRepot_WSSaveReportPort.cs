/*
 * Publishes SaveReport as an ASMX SOAP endpoint that forwards a saveReport message through the
 * BizTalk server proxy base class and returns the reportConfirmation it receives. The message type
 * is the same one SubmitReport accepts, but this port reads no username tokens and calls the proxy
 * without a principal argument.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_SaveRepot_WSSaveReportPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_SaveRepot_WSSaveReportPort", Namespace="http://Ellavio.ExpenseReports/")]
    public sealed class ExpenseReportOrchestration_SaveRepot_WSSaveReportPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// The Default parameter style with no service-level override gives the ASMX document
        /// default, so the saveReport element is wrapped rather than placed bare in the SOAP body.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_SaveRepot_WSSaveReportPor" +
            "t/SaveReport", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Default)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reportConfirmation")]
        public ExpenseReportOrchestration.XsdTypes4.reportConfirmation SaveReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="saveReport")] ExpenseReportOrchestration.XsdTypes5.saveReport part) {
            // SaveReport has no declared headers, so every header list passed to the proxy is
            // null.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // The proxy receives the operation name, the part value, ParamInfo for the single
            // input and output part, and the saveReport message type name. The first element of
            // the returned array is cast to reportConfirmation, so a value of another type throws
            // InvalidCastException.
            return ((global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation)(base.Invoke("SaveReport", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes5.saveReport), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation), "part")}, 0, "ExpenseReportOrchestration.saveReport, ExpenseReportOrchestration, Versi" +
                        "on=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false))[0]);
        }
    }
}
