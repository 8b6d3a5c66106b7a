/*
 * Client proxies for a SOAP service that sends one employee's role changes: the employee's id and
 * system user name, plus a list of roles that each carry their own operation. A WSE-based class
 * and a plain SOAP HTTP class expose the same UpdateEmployeeRoles call. Both read one application
 * setting for the endpoint and fall back to one local URL. The call returns no value, so a failure
 * shows up only as an exception. RolesDetails nests RolesDetailsEmployee and an array of
 * RolesDetailsRole.
 */
#pragma warning disable 1591

namespace EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeRolesProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesServiceSoap", Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public UpdateEmployeeRolesServiceWse() {
            // A missing key falls back to the local address below. This key is separate from the
            // other proxies' keys, even where the fallback host and port match.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10002/UpdateEmployeeRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService/UpdateEmployeeRoles", RequestNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService", ResponseNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRoles(RolesDetails RolesDetails) {
            // Sends RolesDetails as the single wrapped parameter and waits for the reply. The
            // reply carries no value.
            this.Invoke("UpdateEmployeeRoles", new object[] {
                        RolesDetails});
        }
        
        /// <summary>
        /// Asynchronous form of the same request. The returned handle must be passed to
        /// EndUpdateEmployeeRoles.
        /// </summary>
        public System.IAsyncResult BeginUpdateEmployeeRoles(RolesDetails RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeRoles", new object[] {
                        RolesDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployeeRoles(System.IAsyncResult asyncResult) {
            // Completes the call and raises any error from the service.
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesServiceSoap", Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same endpoint resolution as the WSE proxy above, so both classes reach one address
        /// unless Url is set directly.
        /// </summary>
        public UpdateEmployeeRolesService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10002/UpdateEmployeeRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService/UpdateEmployeeRoles", RequestNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService", ResponseNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRoles(RolesDetails RolesDetails) {
            this.Invoke("UpdateEmployeeRoles", new object[] {
                        RolesDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployeeRoles(RolesDetails RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeRoles", new object[] {
                        RolesDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployeeRoles(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class RolesDetails {
        
        /// <summary>
        /// Identifies the employee by numeric Id together with SystemUserName.
        /// </summary>
        public RolesDetailsEmployee Employee;
        
        /// <summary>
        /// Each entry becomes a Role element inside Roles. Null entries are skipped, and a null
        /// array leaves the Roles element out entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public RolesDetailsRole[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class RolesDetailsEmployee {
        
        public int Id;
        
        public string SystemUserName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class RolesDetailsRole {
        
        public int Id;
        
        public string Name;
        
        /// <summary>
        /// Each role carries its own operation, so one message can hold different changes for
        /// different roles.
        /// </summary>
        public RolesDetailsRoleOperation Operation;
    }
}

#pragma warning restore 1591
