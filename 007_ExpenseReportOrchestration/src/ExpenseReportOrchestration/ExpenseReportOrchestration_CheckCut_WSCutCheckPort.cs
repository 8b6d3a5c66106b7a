/*
 * Publishes the CutCheck operation as an ASMX SOAP endpoint. A CheckCutRequest message is
 * forwarded through the BizTalk server proxy base class, and the reportConfirmation it returns
 * becomes the SOAP response. Like AuthorizeReport and SubmitReport, it first pulls the user name
 * and password from the WSE username tokens of the current request. It then passes them to the
 * proxy as a comma-joined principal string along with the message.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// These binding and service names appear in the generated WSDL, which clients use to address
    /// this port.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_CheckCut_WSCutCheckPort", Namespace="http://Ellavio.ExpenseReports/")]
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_CheckCut_WSCutCheckPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    public sealed class ExpenseReportOrchestration_CheckCut_WSCutCheckPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// With the Default parameter style and no service-level override, the ASMX document
        /// default applies, so the CheckCutRequest element arrives inside a wrapper element.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_CheckCut_WSCutCheckPort/" +
            "CutCheck", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Default)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reportConfirmation")]
        public ExpenseReportOrchestration.XsdTypes4.reportConfirmation CutCheck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem", ElementName="CheckCutRequest")] ExpenseReportOrchestration.XsdTypes1.CheckCutRequest part) {
            string usernameTokenValue0 = "";
            string passwordTokenValue0 = "";
            // If no tokens are present, both strings keep their empty initial values and the
            // principal becomes just ",".
            if ((global::Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                // The foreach casts each token to UsernameToken, so any other token type throws
                // InvalidCastException; if several tokens are present, the last one overwrites the
                // earlier values.
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken ut in global::Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    // The user name must parse as an Int32 and is rewritten in canonical form, so
                    // " 12 " becomes "12". Text that is not a number throws FormatException, and
                    // values past Int32 limits throw OverflowException, before any forwarding.
                    usernameTokenValue0 = System.Int32.Parse(ut.Username, System.Globalization.CultureInfo.InvariantCulture).ToString();
                    passwordTokenValue0 = ut.Password;
                }
            }
            // The principal has the form "user,password", for example "12,secret".
            global::System.String principal0 = global::System.String.Format("{0},{1}", usernameTokenValue0, passwordTokenValue0);
            // The operation declares no SOAP headers, so all header arguments are null.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // The call passes the part with ParamInfo for its input and output types, the
            // CheckCutRequest message type name, and principal0 last. The first element of the
            // result array is cast to reportConfirmation.
            return ((global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation)(base.Invoke("CutCheck", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes1.CheckCutRequest), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation), "part")}, 0, "ExpenseReportOrchestration.CheckCutRequest, ExpenseReportOrchestration, Vers" +
                        "ion=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false, principal0))[0]);
        }
    }
}
