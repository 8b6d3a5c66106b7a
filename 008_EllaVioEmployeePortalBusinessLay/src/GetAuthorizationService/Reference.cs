/*
 * Clients for the security system's authorization lookup. GetAuthorization sends a user's integer
 * id and returns the roles recorded for that user. The WSE-based and plain SOAP classes read the
 * same appSettings key and use the same local fallback, differing only in base class. The reply
 * nests GetAuthorizationResponse, then AuthorizationDetails, then a Roles array of id/name pairs.
 * A caller reaches a role name as response.AuthorizationDetails.Roles[i].Name after checking each
 * level for null.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetAuthorizationService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAuthorizationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetAuthorizationServiceWse() {
            // This key is shared with GetAuthorizationService below, so one setting retargets
            // both. A missing key gives null and selects the local default.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetAuthorizationService.GetAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetAuthorizationService.asmx";
            }
        }
        
        /// <summary>
        /// The return attribute tells the deserializer to read the AuthorizationDetails child of
        /// the reply wrapper. The first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetAuthorizationService/GetAuthorization", RequestNamespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthorizationDetails")]
        public GetAuthorizationResponse GetAuthorization(GetAuthorizationRequest AuthorizationInfo) {
            object[] results = this.Invoke("GetAuthorization", new object[] {
                        AuthorizationInfo});
            // If results[0] is null the cast yields null, so callers must check the response
            // before reading its details.
            return ((GetAuthorizationResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply arrives, and
        /// asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetAuthorization(GetAuthorizationRequest AuthorizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorization", new object[] {
                        AuthorizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetAuthorization on this instance. It blocks
        /// until done and rethrows any fault.
        /// </summary>
        public GetAuthorizationResponse EndGetAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAuthorizationResponse)(results[0]));
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAuthorizationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetAuthorizationService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetAuthorizationService.GetAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetAuthorizationService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetAuthorizationService/GetAuthorization", RequestNamespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthorizationDetails")]
        public GetAuthorizationResponse GetAuthorization(GetAuthorizationRequest AuthorizationInfo) {
            object[] results = this.Invoke("GetAuthorization", new object[] {
                        AuthorizationInfo});
            return ((GetAuthorizationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAuthorization(GetAuthorizationRequest AuthorizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorization", new object[] {
                        AuthorizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetAuthorization on the plain client. The returned object has the same
        /// shape as the WSE variant's.
        /// </summary>
        public GetAuthorizationResponse EndGetAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAuthorizationResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationRequest {
        
        /// <summary>
        /// An int is always written, so an unset UserID is sent as 0.
        /// </summary>
        public int UserID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationResponseAuthorizationDetailsRole {
        
        public int ID;
        
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationResponseAuthorizationDetails {
        
        /// <summary>
        /// Read from a Roles element with one Role child per role. An absent Roles element leaves
        /// this field null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public GetAuthorizationResponseAuthorizationDetailsRole[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationResponse {
        
        /// <summary>
        /// The return element is named AuthorizationDetails and this field is also written as
        /// AuthorizationDetails, so the roles sit inside two AuthorizationDetails levels in the
        /// XML.
        /// </summary>
        public GetAuthorizationResponseAuthorizationDetails AuthorizationDetails;
    }
}
