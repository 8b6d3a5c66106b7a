/*
 * Sends an employee's role changes, grouped by system, to a remote SOAP operation that returns
 * nothing. Two client classes share the same binding, configuration key and fallback address.
 * UpdateEmployeeRolesServiceWse derives from the Microsoft.Web.Services2 client protocol, so a
 * caller can attach WSE request context. UpdateEmployeeRolesService uses the plain
 * SoapHttpClientProtocol. A request names the employee by ID and lists systems, each holding role
 * entries marked as granted or revoked.
 */
namespace EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public UpdateEmployeeRolesServiceWse() {
            // Same appSettings key as UpdateEmployeeRolesService. Only a missing key selects the
            // local default address.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Role Services/UpdateEmployeeRolesService.asmx";
            }
        }
        
        /// <summary>
        /// Wrapped literal style: the argument goes inside an UpdateEmployeeRoles element, and the
        /// reply has no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateEmployeeRolesService/UpdateEmployeeRoles", RequestNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRoles(UpdateEmployeeRolesRequest request) {
            // Invoke's return value is ignored. A SOAP fault or transport error is thrown from
            // here.
            this.Invoke("UpdateEmployeeRoles", new object[] {
                        request});
        }
        
        /// <summary>
        /// The IAsyncResult returned here must later be passed to EndUpdateEmployeeRoles.
        /// </summary>
        public System.IAsyncResult BeginUpdateEmployeeRoles(UpdateEmployeeRolesRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeRoles", new object[] {
                        request}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows any failure it produced.
        /// </summary>
        public void EndUpdateEmployeeRoles(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateEmployeeRolesService() {
            // Same key and fallback as the WSE client.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Role Services/UpdateEmployeeRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateEmployeeRolesService/UpdateEmployeeRoles", RequestNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRoles(UpdateEmployeeRolesRequest request) {
            // Same call without WSE request context.
            this.Invoke("UpdateEmployeeRoles", new object[] {
                        request});
        }
        
        public System.IAsyncResult BeginUpdateEmployeeRoles(UpdateEmployeeRolesRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeRoles", new object[] {
                        request}, callback, asyncState);
        }
        
        public void EndUpdateEmployeeRoles(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequest {
        
        /// <summary>
        /// Only the employee's ID is carried. A null value omits the Employee element.
        /// </summary>
        public UpdateEmployeeRolesRequestEmployee Employee;
        
        /// <summary>
        /// XmlElement on an array writes no wrapper element. For example, two entries become two
        /// sibling RoleSystems elements directly under the request, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RoleSystems")]
        public UpdateEmployeeRolesRequestRoleSystems[] RoleSystems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequestEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequestRoleSystems {
        
        /// <summary>
        /// Identifies the system this group of roles belongs to. As an int it is sent on every
        /// entry, 0 if unset.
        /// </summary>
        public int ID;
        
        /// <summary>
        /// Flat like RoleSystems: each role is a repeated Roles element inside its RoleSystems
        /// element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Roles")]
        public UpdateEmployeeRolesRequestRoleSystemsRoles[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequestRoleSystemsRoles {
        
        public int ID;
        
        /// <summary>
        /// Granted is the enum's first member, so a role whose Operation is never set is sent as
        /// Granted.
        /// </summary>
        public UpdateEmployeeRolesRequestRoleSystemsRolesOperation Operation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public enum UpdateEmployeeRolesRequestRoleSystemsRolesOperation {
        
        /// <summary>
        /// With no XmlEnum attribute, the member names themselves are the XML values. Renaming a
        /// member changes what the service receives.
        /// </summary>
        Granted,
        
        Revoked,
    }
}
