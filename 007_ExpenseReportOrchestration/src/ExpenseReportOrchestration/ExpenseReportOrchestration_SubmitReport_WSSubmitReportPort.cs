/*
 * Publishes SubmitReport as an ASMX SOAP endpoint that takes the same saveReport message as the
 * SaveReport port. Unlike that port, it first collects WSE username-token credentials from the
 * current request and joins them into a comma-separated principal string. It forwards the
 * principal with the message through the BizTalk server proxy base class, and the
 * reportConfirmation the proxy returns becomes the SOAP response.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// These names appear in the generated WSDL, so renaming them changes the endpoint contract
    /// that clients rely on.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort", Namespace="http://Ellavio.ExpenseReports/")]
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    public sealed class ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// Default parameter style with no service-level attribute means the ASMX document default
        /// applies, so the saveReport element is wrapped.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_SubmitReport_WSSubmitRepo" +
            "rtPort/SubmitReport", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Default)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reportConfirmation")]
        public ExpenseReportOrchestration.XsdTypes4.reportConfirmation SubmitReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="saveReport")] ExpenseReportOrchestration.XsdTypes5.saveReport part) {
            string usernameTokenValue0 = "";
            string passwordTokenValue0 = "";
            // With no tokens on the request, the loop never runs, both values stay empty, and the
            // principal is only ",".
            if ((global::Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                // Each token is cast to UsernameToken by the foreach, so other token kinds throw
                // InvalidCastException; with several tokens, only the last pair is kept.
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken ut in global::Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    // The user name must be an Int32 and is reduced to canonical digits, so "0042"
                    // becomes "42". Non-numeric text throws FormatException and out-of-range
                    // digits throw OverflowException, stopping the request before the proxy call.
                    usernameTokenValue0 = System.Int32.Parse(ut.Username, System.Globalization.CultureInfo.InvariantCulture).ToString();
                    passwordTokenValue0 = ut.Password;
                }
            }
            // The principal is "user,password", for example "42,pw".
            global::System.String principal0 = global::System.String.Format("{0},{1}", usernameTokenValue0, passwordTokenValue0);
            // No SOAP headers are declared here, so all header arguments are null and any header
            // outputs are ignored.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // Invoke receives the operation name, the part, ParamInfo for the one input and output
            // part, the saveReport message type name, and principal0 last. Element 0 of its result
            // array is cast to reportConfirmation.
            return ((global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation)(base.Invoke("SubmitReport", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes5.saveReport), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation), "part")}, 0, "ExpenseReportOrchestration.saveReport, ExpenseReportOrchestration, Versi" +
                        "on=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false, principal0))[0]);
        }
    }
}
