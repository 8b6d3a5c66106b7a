/*
 * Publishes GetItemTypes as an ASMX SOAP endpoint that forwards a getItemTypes request through the
 * BizTalk server proxy base class and returns the listOfItemTypes result. Unlike the
 * AuthorizeReport, CutCheck and SubmitReport ports, it reads no security tokens and passes no
 * principal argument to the proxy.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort", Namespace="http://Ellavio.ExpenseReports/")]
    public sealed class ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// The Bare parameter style makes the getItemTypes element itself the direct child of the
        /// SOAP body, with no wrapper named after the method. The XmlElement attributes fix the
        /// element names and namespaces for the request and the response.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetItemTypes_WSGetItemType" +
            "sPort/GetItemTypes", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="listOfItemTypes")]
        public ExpenseReportOrchestration.XsdTypes3.listOfItemTypes GetItemTypes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes", ElementName="getItemTypes")] ExpenseReportOrchestration.XsdTypes4.getItemTypes part) {
            // No SOAP headers belong to this operation, so every header list is passed as null and
            // the returned header values are ignored.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // Invoke receives the operation name, the part, ParamInfo entries for the one input
            // and one output part, and the getItemTypes message type name. This overload ends
            // without a principal argument. Element 0 of the returned array is cast to
            // listOfItemTypes, so a value of another type throws InvalidCastException.
            return ((global::ExpenseReportOrchestration.XsdTypes3.listOfItemTypes)(base.Invoke("GetItemTypes", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes4.getItemTypes), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes3.listOfItemTypes), "part")}, 0, "ExpenseReportOrchestration.getItemTypes, ExpenseReportOrchestration, Vers" +
                        "ion=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false))[0]);
        }
    }
}
