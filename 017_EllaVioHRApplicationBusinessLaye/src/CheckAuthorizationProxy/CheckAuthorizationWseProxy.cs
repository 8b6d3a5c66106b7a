/*
 * Client-side SOAP proxies and message types for asking the security service whether a user holds
 * a role. CheckAuthorizationServiceWse (WSE 2.0) and CheckAuthorizationService (plain
 * SoapHttpClientProtocol) share one appSettings key with a localhost fallback. They expose
 * synchronous and Begin/End CheckAuthorization calls. The request carries a user ID and a role ID,
 * and the response carries one enum whose wire values are the strings Success and Failure. The
 * proxy returns that value as received and makes no decision on it.
 */
namespace EllaVio.HRApplication.BusinessLayer.CheckAuthorizationProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthorizationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public CheckAuthorizationServiceWse() {
            // A missing key yields null and selects the fallback; CheckAuthorizationService reads
            // the same key.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.CheckAuthorizationProxy.CheckAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthorizationService.asmx";
            }
        }
        
        /// <summary>
        /// Wrapped literal request: a CheckAuthorization element in the security namespace holds
        /// AuthorizationInfo, and the SOAPAction must match the service's.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthorizationService/CheckAuthorization", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthorizationDetails")]
        public CheckAuthorizationResponse CheckAuthorization(CheckAuthorizationRequest AuthorizationInfo) {
            // Blocks for the reply; the string name lets Invoke find this method's attributes, and
            // a SOAP fault throws instead of returning.
            object[] results = this.Invoke("CheckAuthorization", new object[] {
                        AuthorizationInfo});
            // The return element is AuthorizationDetails, deserialized into the response wrapper
            // below.
            return ((CheckAuthorizationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckAuthorization(CheckAuthorizationRequest AuthorizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckAuthorization", new object[] {
                        AuthorizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginCheckAuthorization and waits if the call is still running.
        /// </summary>
        public CheckAuthorizationResponse EndCheckAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthorizationResponse)(results[0]));
        }
    }
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthorizationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Same key and fallback as the WSE proxy, so one setting redirects both.
        /// </summary>
        public CheckAuthorizationService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.CheckAuthorizationProxy.CheckAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthorizationService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthorizationService/CheckAuthorization", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthorizationDetails")]
        public CheckAuthorizationResponse CheckAuthorization(CheckAuthorizationRequest AuthorizationInfo) {
            object[] results = this.Invoke("CheckAuthorization", new object[] {
                        AuthorizationInfo});
            return ((CheckAuthorizationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckAuthorization(CheckAuthorizationRequest AuthorizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckAuthorization", new object[] {
                        AuthorizationInfo}, callback, asyncState);
        }
        
        public CheckAuthorizationResponse EndCheckAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthorizationResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationRequest {
        /// <summary>
        /// Always serialized; goes out as 0 if not set.
        /// </summary>
        public int UserID;
        
        /// <summary>
        /// The role is sent as a nested element carrying only its ID; a null Role is omitted.
        /// </summary>
        public CheckAuthorizationRequestRole Role;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationRequestRole {
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationResponse {
        /// <summary>
        /// Holds the single result; it is an enum rather than a bool, so callers compare it against
        /// the named members.
        /// </summary>
        public CheckAuthorizationResponseAuthorizationDetails AuthorizationDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public enum CheckAuthorizationResponseAuthorizationDetails {
        Success,
        Failure,
    }
}
