/*
 * Client-side SOAP proxies and message types for a credential check against a security service in
 * its own namespace. AuthenticateServiceWse (WSE 2.0) and AuthenticateService (plain
 * SoapHttpClientProtocol) read the same appSettings key, fall back to a localhost address, and
 * expose synchronous and Begin/End Authenticate calls. A call sends an AuthenticateRequest holding
 * a user name and password. It returns an AuthenticateResponse with a user ID, a token string and
 * a failure reason, which the proxy passes back without interpreting.
 */
namespace EllaVio.HRApplication.BusinessLayer.AuthenticateProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticateServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public class AuthenticateServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public AuthenticateServiceWse() {
            // Null from a missing key selects the fallback; AuthenticateService below reads the
            // same key.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AuthenticateProxy.AuthenticateService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10003/AuthenticateService.asmx";
            }
        }
        
        /// <summary>
        /// These namespaces come from the security service's contract, not the HR one used by the
        /// other proxies; a mismatch means the server will not recognise the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/AuthenticateService/Authenticate", RequestNamespace="http://EllaVio.com/SecuritySystem/AuthenticateService", ResponseNamespace="http://EllaVio.com/SecuritySystem/AuthenticateService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public AuthenticateResponse Authenticate(AuthenticateRequest AuthenticationInfo) {
            // Blocks until the reply and throws SoapException on a fault; the name string must
            // match this method's name for the attribute lookup.
            object[] results = this.Invoke("Authenticate", new object[] {
                        AuthenticationInfo});
            // The reply's return element is AuthenticationDetails.
            return ((AuthenticateResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAuthenticate(AuthenticateRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Authenticate", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginAuthenticate call and rethrows any fault it hit.
        /// </summary>
        public AuthenticateResponse EndAuthenticate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AuthenticateResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticateServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public class AuthenticateService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Same endpoint resolution as the WSE proxy, but messages are sent without WSE processing.
        /// </summary>
        public AuthenticateService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AuthenticateProxy.AuthenticateService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10003/AuthenticateService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/AuthenticateService/Authenticate", RequestNamespace="http://EllaVio.com/SecuritySystem/AuthenticateService", ResponseNamespace="http://EllaVio.com/SecuritySystem/AuthenticateService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public AuthenticateResponse Authenticate(AuthenticateRequest AuthenticationInfo) {
            object[] results = this.Invoke("Authenticate", new object[] {
                        AuthenticationInfo});
            return ((AuthenticateResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAuthenticate(AuthenticateRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Authenticate", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        public AuthenticateResponse EndAuthenticate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AuthenticateResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public class AuthenticateRequest {
        /// <summary>
        /// Both strings are written as elements of the request body; a null field is omitted.
        /// </summary>
        public string UserName;
        
        public string Password;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public class AuthenticateResponse {
        /// <summary>
        /// UserID is always present in the deserialized object and is 0 if the reply left it out;
        /// AuthToken and FailureReason stay null when absent.
        /// </summary>
        public int UserID;
        
        public string AuthToken;
        
        public string FailureReason;
    }
}
