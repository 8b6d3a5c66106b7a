/*
 * Exposes the AuthorizeReport operation as an ASMX SOAP endpoint. Each incoming authorizeReport
 * message is handed to the BizTalk server proxy base class, and the reportConfirmation it returns
 * becomes the SOAP response. Before forwarding, the method reads any WS-Security username tokens
 * from the current WSE request context. It packs them into a principal string that travels with
 * the call; the GetItemTypes, GetReport, GetReports and SaveReport ports do not do this.
 */
#pragma warning disable 1591

namespace ExpenseReportOrchestration {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The Name and Namespace values here set the service and binding names in the generated WSDL,
    /// so changing them changes the contract that clients bind to.
    /// </summary>
    [System.Web.Services.WebServiceAttribute(Name="ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort", Namespace="http://Ellavio.ExpenseReports/", Description="BizTalk assembly \"ExpenseReportOrchestration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a\" published web service.")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort", Namespace="http://Ellavio.ExpenseReports/")]
    public sealed class ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// The Default parameter style falls back to the service-level setting, and no
        /// SoapDocumentService attribute is present, so the ASMX document default applies: the
        /// request part sits inside a wrapper element.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_AuthorizeReport_WSAuthorize" +
            "ReportPort/AuthorizeReport", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Default)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reportConfirmation")]
        public ExpenseReportOrchestration.XsdTypes4.reportConfirmation AuthorizeReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="authorizeReport")] ExpenseReportOrchestration.XsdTypes6.authorizeReport part) {
            string usernameTokenValue0 = "";
            string passwordTokenValue0 = "";
            // When the request carries no security tokens, the loop is skipped and both values
            // stay empty, so the principal is only the separating comma.
            if ((global::Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                // The foreach casts every token to UsernameToken, so a token of another kind
                // throws InvalidCastException; with several tokens, the last one's values win.
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken ut in global::Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    // Parsing and reformatting normalizes a numeric user name: "007" becomes "7"
                    // and "+42" becomes "42". A non-numeric name throws FormatException, and one
                    // outside the Int32 range throws OverflowException, so the request ends before
                    // the proxy is called.
                    usernameTokenValue0 = System.Int32.Parse(ut.Username, System.Globalization.CultureInfo.InvariantCulture).ToString();
                    passwordTokenValue0 = ut.Password;
                }
            }
            // The user name and password are joined with a comma, for example user "7" with
            // password "pw" gives "7,pw".
            global::System.String principal0 = global::System.String.Format("{0},{1}", usernameTokenValue0, passwordTokenValue0);
            // No SOAP headers are declared for this operation, so every header list goes to the
            // proxy as null and the header outputs are never read.
            global::System.Collections.ArrayList inHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaders0 = null;
            global::System.Collections.ArrayList inoutHeaderResponses0 = null;
            global::System.Collections.ArrayList outHeaderResponses0 = null;
            global::System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses0 = null;
            // Invoke gets the operation name, the part value, ParamInfo entries for the single
            // input and output part, the message type's assembly-qualified name, and the principal
            // as the last argument. Element 0 of the returned array is cast to reportConfirmation,
            // so an object of another type throws InvalidCastException.
            return ((global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation)(base.Invoke("AuthorizeReport", new object[] {
                        part}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes6.authorizeReport), "part")}, new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                        new global::Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(global::ExpenseReportOrchestration.XsdTypes4.reportConfirmation), "part")}, 0, "ExpenseReportOrchestration.authorizeReport, ExpenseReportOrchestration, Ve" +
                        "rsion=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a", inHeaders0, inoutHeaders0, ref inoutHeaderResponses0, ref outHeaderResponses0, ((global::System.Type[])(null)), ((global::System.String[])(null)), ((global::System.Web.Services.Protocols.SoapUnknownHeader[])(null)), ref unknownHeaderResponses0, false, false, principal0))[0]);
        }
    }
}
