/*
 * Asks a remote SOAP operation for the roles an employee holds, grouped by system. Either a
 * WSE-based client or a plain HTTP SOAP client can make the call, and both share one configuration
 * key, fallback address and message types. The constructor picks Url, GetEmployeeRoles sends a
 * GetEmployeeRolesRequest carrying the employee ID, and the reply is cast to
 * GetEmployeeRolesResponse. The Begin/End methods split that call for asynchronous use. The reply
 * carries the employee ID and a list of systems, each with its own nested roles.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetEmployeeRolesProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    using Microsoft.Web.Services2;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeRolesServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetEmployeeRolesServiceWse() {
            // An absent key yields null and falls back to the local address below, on a different
            // host port from the employee and department proxies. Both classes here read this same
            // key.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetEmployeeRolesProxy.GetEmployeeRolesService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetEmployeeRolesService.asmx";
            }
        }
        
        /// <summary>
        /// Bare style makes GetEmployeeRolesRequest the body element as it stands. The reply's
        /// EmployeeRolesDetail element is deserialized into GetEmployeeRolesResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetEmployeeRolesService/GetEmployeeRoles", RequestNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeRolesDetail")]
        public GetEmployeeRolesResponse GetEmployeeRoles(GetEmployeeRolesRequest Employee) {
            object[] results = this.Invoke("GetEmployeeRoles", new object[] {
                        Employee});
            // Index 0 of Invoke's result is the return value; faults are thrown by Invoke instead
            // of reaching the cast.
            return ((GetEmployeeRolesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployeeRoles(GetEmployeeRolesRequest Employee, System.AsyncCallback callback, object asyncState) {
            // Begins the exchange without blocking; the result must later be given to
            // EndGetEmployeeRoles.
            return this.BeginInvoke("GetEmployeeRoles", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetEmployeeRolesResponse EndGetEmployeeRoles(System.IAsyncResult asyncResult) {
            // Accepts only the IAsyncResult from BeginGetEmployeeRoles. It blocks until completion
            // and rethrows any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeRolesResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Same contract and Url resolution as GetEmployeeRolesServiceWse, but built on the base HTTP
    /// SOAP client without a WSE request context.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeRolesServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetEmployeeRolesService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetEmployeeRolesProxy.GetEmployeeRolesService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetEmployeeRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetEmployeeRolesService/GetEmployeeRoles", RequestNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeRolesDetail")]
        public GetEmployeeRolesResponse GetEmployeeRoles(GetEmployeeRolesRequest Employee) {
            object[] results = this.Invoke("GetEmployeeRoles", new object[] {
                        Employee});
            return ((GetEmployeeRolesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployeeRoles(GetEmployeeRolesRequest Employee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmployeeRoles", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetEmployeeRolesResponse EndGetEmployeeRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeRolesResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesRequest {
        
        /// <summary>
        /// The employee ID is the whole request; if unset it is sent as 0.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponseSystemRole {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        /// <summary>
        /// Read from a SystemRoles wrapper with one Role element per entry. The array stays null
        /// when the wrapper is absent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public GetEmployeeRolesResponseSystemRole[] SystemRoles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponseEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponse {
        
        /// <summary>
        /// This holds only an ID; everything else in the reply lives under Systems.
        /// </summary>
        public GetEmployeeRolesResponseEmployee Employee;
        
        /// <summary>
        /// Each System element sits in a Systems wrapper and carries its own SystemRoles. The reply
        /// has no flat role list, so roles are reachable only through their system.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetEmployeeRolesResponseSystem[] Systems;
    }
}
