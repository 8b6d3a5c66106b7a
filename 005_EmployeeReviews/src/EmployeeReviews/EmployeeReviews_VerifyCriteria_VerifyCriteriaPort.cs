/*
 * Exposes the VerifyCriteria SOAP operation, which accepts a verifyCriteria document and replies
 * with a reviewConfirmation. It collects the user id and password from the username tokens of the
 * incoming request and joins them into one principal string. It then passes the message, its part
 * types and that principal to the Invoke method of the base ServerProxy class and returns the
 * single result. Header collections are left null, so no SOAP headers travel either way.
 */
namespace EmployeeReviews {
    using Microsoft.BizTalk.WebServices.ServerProxy;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using Microsoft.Web.Services2.Security.Tokens;
    using Microsoft.Web.Services2;
    using Microsoft.BizTalk.WebServices.ServerProxy.Design;
    using System.Globalization;
    
    
    [System.Web.Services.WebServiceAttribute(Name="EmployeeReviews_VerifyCriteria_VerifyCriteriaPort", Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken" +
        "=ff741913caceba2a\" published web service.")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_VerifyCriteria_VerifyCriteriaPort", Namespace="http://Ellavio.EmployeeReviews/")]
    public sealed class EmployeeReviews_VerifyCriteria_VerifyCriteriaPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_VerifyCriteria_VerifyCriteriaPort" +
            "/VerifyCriteria", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reviewConfirmation")]
        public EmployeeReviews.XsdTypes3.reviewConfirmation VerifyCriteria([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.verifyCriteria", ElementName="verifyCriteria")] EmployeeReviews.XsdTypes1.verifyCriteria part) {
            // These stay as initialized if the request holds no security tokens.
            string userid = "";
            string password = "";
            if (RequestSoapContext.Current.Security.Tokens != null) {
                // Every token is cast to UsernameToken, so another token type raises
                // InvalidCastException. Each pass overwrites both values, so only the last token
                // counts.
                foreach (UsernameToken utoken in RequestSoapContext.Current.Security.Tokens) {
                    // Parsing normalizes the id, e.g. "007" becomes "7". A non-numeric, null or
                    // out-of-range username throws, and nothing is invoked.
                    Int32 id = Int32.Parse(utoken.Username, CultureInfo.InvariantCulture);
                    userid = id.ToString();
                    password = utoken.Password;
                }
            }
            
            // The result is "<id>,<password>", e.g. "7,pw".
            string principal = string.Format("{0},{1}", userid, password);
            // All four header lists and the unknown-header array are null, so nothing is sent and
            // nothing is collected from headers.
            System.Collections.ArrayList inHeaders = null;
            System.Collections.ArrayList inoutHeaders = null;
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The input ParamInfo names the verifyCriteria part and the output ParamInfo names the
            // reviewConfirmation part. The principal goes in as the final argument.
            object[] results = this.Invoke("VerifyCriteria", new object[] {part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes1.verifyCriteria), "part")}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes3.reviewConfirmation), "part")}, 0, "EmployeeReviews.verifyCriteria, EmployeeReviews, Version=1.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=ff741913caceba2a", inHeaders, inoutHeaders, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, false, false, principal);
            // Only one output part is declared, so element zero holds the reviewConfirmation.
            return ((EmployeeReviews.XsdTypes3.reviewConfirmation)(results[0]));
        }    
    }
}
