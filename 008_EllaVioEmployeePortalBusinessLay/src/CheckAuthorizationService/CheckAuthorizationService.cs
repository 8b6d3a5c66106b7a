/*
 * Client proxies for a SOAP operation that checks whether a user holds a role. The request carries
 * a UserID and a nested Role with an ID, and the reply carries one AuthorizationDetails element. A
 * plain SOAP client and a WSE 2.0 client expose the same binding, read the same appSettings key
 * for their endpoint, and each offer a blocking call plus a Begin/End pair. Each call passes the
 * request to the base Invoke machinery, which writes a wrapped document-literal body and
 * deserializes the reply.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.CheckAuthorizationService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthorizationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The endpoint is resolved once from configuration. A null lookup selects an address on
        /// the local machine.
        /// </summary>
        public CheckAuthorizationServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.CheckAuthorizationService.CheckAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthorizationService.asmx";
            }
        }
        
        /// <summary>
        /// The action string ends by concatenating an empty literal, which leaves the SOAPAction
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthorizationService/CheckAuthorization" +
            "", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthorizationDetails")]
        public CheckAuthorizationResponse CheckAuthorization(CheckAuthorizationRequest AuthorizationInfo) {
            // The parameter name AuthorizationInfo becomes the request element name under the
            // wrapped style.
            object[] results = this.Invoke("CheckAuthorization", new object[] {
                        AuthorizationInfo});
            // The reply element AuthorizationDetails, named by the return attribute, is read from
            // index 0 of the results.
            return ((CheckAuthorizationResponse)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form. It must be completed with EndCheckAuthorization using the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCheckAuthorization(CheckAuthorizationRequest AuthorizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckAuthorization", new object[] {
                        AuthorizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and unpacks the result as the synchronous method does. A fault
        /// raised during the call surfaces here.
        /// </summary>
        public CheckAuthorizationResponse EndCheckAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthorizationResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthorizationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same configuration key and fallback as the WSE proxy.
        /// </summary>
        public CheckAuthorizationService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.CheckAuthorizationService.CheckAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthorizationService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthorizationService/CheckAuthorization" +
            "", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
    public partial class CheckAuthorizationRequest {
        
        /// <summary>
        /// An int, so it is always sent; an unset value goes out as 0.
        /// </summary>
        public int UserID;
        
        /// <summary>
        /// The role is referenced through a nested element holding only its ID. A null Role omits
        /// that element.
        /// </summary>
        public CheckAuthorizationRequestRole Role;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationRequestRole {
        
        /// <summary>
        /// Always written; 0 when unset.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationResponse {
        
        /// <summary>
        /// The reply wraps a single AuthorizationDetails element. The field is null when the reply
        /// omits it.
        /// </summary>
        public CheckAuthorizationResponseAuthorizationDetails AuthorizationDetails;
    }
}
