/*
 * Asks a remote SOAP operation for the roles that can be assigned to an employee, grouped by
 * system, given the employee ID. A WSE-based client and a plain HTTP SOAP client offer the same
 * call and share one configuration key, fallback address and message types. The constructor
 * resolves Url, GetPossibleRoles sends the request and casts the first reply part to
 * GetPossibleRolesResponse, and the Begin/End pair runs it asynchronously. The reply types mirror
 * those of the employee roles proxy field for field, but they are separate types in their own
 * namespace.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetPossibleRolesProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    using Microsoft.Web.Services2;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetPossibleRolesServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetPossibleRolesServiceWse() {
            // A missing key returns null and the local fallback below is used. Both clients in
            // this file read the same key.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetPossibleRolesProxy.GetPossibleRolesService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetPossibleRolesService.asmx";
            }
        }
        
        /// <summary>
        /// Bare style sends GetPossibleRolesRequest itself as the body element. The reply is read
        /// from a PossibleRolesDetail element into GetPossibleRolesResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetPossibleRolesService/GetPossibleRoles", RequestNamespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PossibleRolesDetail")]
        public GetPossibleRolesResponse GetPossibleRoles(GetPossibleRolesRequest Employee) {
            object[] results = this.Invoke("GetPossibleRoles", new object[] {
                        Employee});
            // The return value is index 0 of Invoke's array; a SOAP fault is raised by Invoke
            // before this point.
            return ((GetPossibleRolesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPossibleRoles(GetPossibleRolesRequest Employee, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; it is paired with EndGetPossibleRoles to collect
            // the result.
            return this.BeginInvoke("GetPossibleRoles", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetPossibleRolesResponse EndGetPossibleRoles(System.IAsyncResult asyncResult) {
            // Requires the IAsyncResult from BeginGetPossibleRoles. It blocks until done and
            // rethrows the call's errors.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPossibleRolesResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Same contract and Url resolution as GetPossibleRolesServiceWse, built on the base HTTP SOAP
    /// client with no WSE request context.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetPossibleRolesServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetPossibleRolesService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetPossibleRolesProxy.GetPossibleRolesService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetPossibleRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetPossibleRolesService/GetPossibleRoles", RequestNamespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PossibleRolesDetail")]
        public GetPossibleRolesResponse GetPossibleRoles(GetPossibleRolesRequest Employee) {
            object[] results = this.Invoke("GetPossibleRoles", new object[] {
                        Employee});
            return ((GetPossibleRolesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPossibleRoles(GetPossibleRolesRequest Employee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPossibleRoles", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetPossibleRolesResponse EndGetPossibleRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPossibleRolesResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesRequest {
        
        /// <summary>
        /// The employee ID is the only request content; 0 is sent if it is never set.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponseSystemRole {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        /// <summary>
        /// Read from a SystemRoles wrapper with one Role element per entry; null if the wrapper is
        /// absent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public GetPossibleRolesResponseSystemRole[] SystemRoles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponseEmployee {
        
        public int ID;
    }
    
    /// <summary>
    /// This matches GetEmployeeRolesResponse in shape but is a distinct type. Comparing possible
    /// roles with held roles means copying or matching values field by field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponse {
        
        public GetPossibleRolesResponseEmployee Employee;
        
        /// <summary>
        /// Each System element carries its own roles, so possible roles are reachable only through
        /// their system.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetPossibleRolesResponseSystem[] Systems;
    }
}
