/*
 * Client proxies for a single SOAP operation, CheckAuthenticated, which sends a user id and token
 * and receives an authentication result. Two classes make the same call: one derives from the WSE
 * 2 client protocol, which exposes a SOAP context for WS-Security, and the other from the plain
 * SoapHttpClientProtocol. Both read the endpoint from the same app setting, fall back to a fixed
 * local address, and offer a blocking call plus a Begin/End pair. The request and response classes
 * define the XML the service exchanges.
 */
namespace EmployeeReviews_Proxy.CheckAuthenticationProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthenticatedServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public class CheckAuthenticatedServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Reads the endpoint URL from appSettings on every construction. A missing key leaves the
        /// default local address, and a present key is used as given with no check of its form.
        /// </summary>
        public CheckAuthenticatedServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EmployeeReviews_Proxy.CheckAuthenticationProxy.CheckAuthenticatedService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthenticatedService.asmx";
            }
        }
        
        /// <summary>
        /// Literal, Wrapped style puts the request object, as AuthenticationInfo, inside a
        /// CheckAuthenticated element, as the service reads it. The reply is read as
        /// AuthenticationDetails, so renaming either side breaks the wire contract with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthenticatedService/CheckAuthenticated" +
            "", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public CheckAuthenticatedResponse CheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo) {
            // Invoke serializes the request, posts it, and returns the deserialized reply parts.
            // The one result is the AuthenticationDetails element, cast to the response type. A
            // SOAP fault surfaces as an exception from this call.
            object[] results = this.Invoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo});
            return ((CheckAuthenticatedResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The returned IAsyncResult must be passed to
        /// EndCheckAuthenticated to get the reply or its exception.
        /// </summary>
        public System.IAsyncResult BeginCheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginCheckAuthenticated and casts its single result in the
        /// same way as the blocking method.
        /// </summary>
        public CheckAuthenticatedResponse EndCheckAuthenticated(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthenticatedResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthenticatedServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public class CheckAuthenticatedService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same endpoint lookup and setting key as the WSE proxy, so both clients target whatever
        /// address that key holds.
        /// </summary>
        public CheckAuthenticatedService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EmployeeReviews_Proxy.CheckAuthenticationProxy.CheckAuthenticatedService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthenticatedService.asmx";
            }
        }
        
        /// <summary>
        /// Same wire contract as the WSE proxy's method: a wrapped literal request named
        /// CheckAuthenticated, with the reply read from AuthenticationDetails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthenticatedService/CheckAuthenticated" +
            "", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public CheckAuthenticatedResponse CheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo) {
            object[] results = this.Invoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo});
            return ((CheckAuthenticatedResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        public CheckAuthenticatedResponse EndCheckAuthenticated(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthenticatedResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// These fields have no XmlElement attribute, so they are written as AuthToken and UserID
    /// elements in the service namespace, in declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public class CheckAuthenticatedRequest {
        
        public string AuthToken;
        
        public int UserID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public class CheckAuthenticatedResponse {
        
        /// <summary>
        /// The enum type is declared elsewhere; CustomTokenManager compares this value with
        /// Failure.
        /// </summary>
        public CheckAuthenticatedResponseAuthenticationDetails AuthenticationDetails;
    }
}
