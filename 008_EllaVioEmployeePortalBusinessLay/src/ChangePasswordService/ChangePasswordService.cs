/*
 * Client proxies for a SOAP operation that changes a user's password, plus the request and
 * response types. The request identifies the account by UserID and nests the old and new passwords
 * with a question and answer. The response returns the UserID, a change status and a failure
 * reason. Both a plain SOAP client and a WSE 2.0 client read the same appSettings key for their
 * endpoint. Each offers a blocking ChangePassword and a Begin/End pair for the same call.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.ChangePasswordService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChangePasswordServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public partial class ChangePasswordServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The endpoint is fixed from configuration at construction. A null lookup falls back to an
        /// address on the local machine.
        /// </summary>
        public ChangePasswordServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.ChangePasswordService.ChangePasswordService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/ChangePasswordService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/ChangePasswordService/ChangePassword", RequestNamespace="http://EllaVio.com/SecuritySystem/ChangePasswordService", ResponseNamespace="http://EllaVio.com/SecuritySystem/ChangePasswordService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PasswordChangeDetails")]
        public ChangePasswordResponse ChangePassword(ChangePasswordRequest PasswordInfo) {
            // The request element is named PasswordInfo after the parameter. The reply element is
            // PasswordChangeDetails, as set by the return attribute, and is read back as
            // ChangePasswordResponse.
            object[] results = this.Invoke("ChangePassword", new object[] {
                        PasswordInfo});
            // Index 0 holds the deserialized reply. A SOAP fault throws from Invoke before this
            // line runs.
            return ((ChangePasswordResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call asynchronously; EndChangePassword must be called with the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginChangePassword(ChangePasswordRequest PasswordInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangePassword", new object[] {
                        PasswordInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call completes and returns the reply as the synchronous method does.
        /// </summary>
        public ChangePasswordResponse EndChangePassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChangePasswordResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChangePasswordServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public partial class ChangePasswordService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same key and fallback as the WSE proxy, so both target the same service by default.
        /// </summary>
        public ChangePasswordService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.ChangePasswordService.ChangePasswordService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/ChangePasswordService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/ChangePasswordService/ChangePassword", RequestNamespace="http://EllaVio.com/SecuritySystem/ChangePasswordService", ResponseNamespace="http://EllaVio.com/SecuritySystem/ChangePasswordService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PasswordChangeDetails")]
        public ChangePasswordResponse ChangePassword(ChangePasswordRequest PasswordInfo) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        PasswordInfo});
            return ((ChangePasswordResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginChangePassword(ChangePasswordRequest PasswordInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangePassword", new object[] {
                        PasswordInfo}, callback, asyncState);
        }
        
        public ChangePasswordResponse EndChangePassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChangePasswordResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public partial class ChangePasswordRequest {
        
        /// <summary>
        /// The account is named by numeric id only. An unset id is sent as 0, because value types
        /// are always serialized.
        /// </summary>
        public int UserID;
        
        /// <summary>
        /// A null Passwords object omits the whole nested element.
        /// </summary>
        public ChangePasswordRequestPasswords Passwords;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public partial class ChangePasswordRequestPasswords {
        
        /// <summary>
        /// Each of the four strings is omitted from the message when null, rather than sent empty.
        /// </summary>
        public string NewPassword;
        
        public string OldPassword;
        
        public string PasswordQuestion;
        
        public string PasswordAnswer;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public partial class ChangePasswordResponse {
        
        /// <summary>
        /// Reads as 0 when the reply omits it.
        /// </summary>
        public int UserID;
        
        public ChangePasswordResponseChangeStatus ChangeStatus;
        
        /// <summary>
        /// Null when the reply carries no reason.
        /// </summary>
        public string FailureReason;
    }
}
