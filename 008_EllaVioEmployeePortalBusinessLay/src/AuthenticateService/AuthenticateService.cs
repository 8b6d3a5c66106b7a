/*
 * Client proxies for a SOAP authentication operation that takes a user name and password and
 * returns a user id, a token and a failure reason. A plain SOAP client and a WSE 2.0 client expose
 * the same binding and read the same appSettings key for their endpoint. Authenticate sends the
 * request and blocks until the reply arrives. BeginAuthenticate and EndAuthenticate split that
 * same call into two halves, so a caller can do other work while waiting; the two must be used as
 * a pair.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.AuthenticateService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticateServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public partial class AuthenticateServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// A missing key (null) selects the fallback address on the local machine. Any configured
        /// value replaces it.
        /// </summary>
        public AuthenticateServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.AuthenticateService.AuthenticateService"];
            // Only null is tested, so a key that is present always wins over the fallback.
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/AuthenticateService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/AuthenticateService/Authenticate", RequestNamespace="http://EllaVio.com/SecuritySystem/AuthenticateService", ResponseNamespace="http://EllaVio.com/SecuritySystem/AuthenticateService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public AuthenticateResponse Authenticate(AuthenticateRequest AuthenticationInfo) {
            // With the wrapped parameter style, the request element inside the wrapper takes its
            // name from the parameter, AuthenticationInfo. Renaming the parameter therefore
            // changes the XML sent.
            object[] results = this.Invoke("Authenticate", new object[] {
                        AuthenticationInfo});
            // The reply element AuthenticationDetails is read as AuthenticateResponse. A SOAP
            // fault is raised as an exception by Invoke, so this cast is never reached in that
            // case.
            return ((AuthenticateResponse)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous half of Authenticate; the IAsyncResult it returns must later go to
        /// EndAuthenticate.
        /// </summary>
        public System.IAsyncResult BeginAuthenticate(AuthenticateRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Authenticate", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pending call and unpacks index 0 exactly as the synchronous method does.
        /// </summary>
        public AuthenticateResponse EndAuthenticate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AuthenticateResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticateServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public partial class AuthenticateService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same endpoint resolution as the WSE proxy above.
        /// </summary>
        public AuthenticateService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.AuthenticateService.AuthenticateService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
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
    public partial class AuthenticateRequest {
        
        /// <summary>
        /// A null UserName or Password is left out of the request instead of being sent as an empty
        /// element.
        /// </summary>
        public string UserName;
        
        public string Password;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public partial class AuthenticateResponse {
        
        /// <summary>
        /// UserID is an int, so it reads as 0 when the reply omits it. AuthToken and FailureReason
        /// show more about the outcome than the id alone.
        /// </summary>
        public int UserID;
        
        /// <summary>
        /// Null when the reply has no AuthToken element.
        /// </summary>
        public string AuthToken;
        
        /// <summary>
        /// Null when the reply carries no reason.
        /// </summary>
        public string FailureReason;
    }
}
