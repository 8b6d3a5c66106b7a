/*
 * Asks a remote SOAP operation which systems an employee has, given the employee ID. Either a
 * WSE-based client or a plain HTTP SOAP client can make the call, and both use the same
 * configuration key, fallback address, action and message types. The constructor resolves Url
 * once, GetEmployeeSystems sends the request and casts the first reply part to
 * GetEmployeeSystemsResponse, and the Begin/End pair performs that exchange asynchronously. Unlike
 * the roles reply, each system entry here has no nested roles.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetEmployeeSystemsProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    using Microsoft.Web.Services2;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeSystemsServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetEmployeeSystemsServiceWse() {
            // If this key is missing, the lookup returns null and the local fallback below
            // applies. Both classes in this file read the same key, so one entry moves both.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetEmployeeSystemsProxy.GetEmployeeSystemsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetEmployeeSystemsService.asmx";
            }
        }
        
        /// <summary>
        /// With Literal use and Bare style, the request object is the body element itself. The
        /// reply is read from an EmployeeSystemsDetail element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService/GetEmployeeSystems", RequestNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeSystemsDetail")]
        public GetEmployeeSystemsResponse GetEmployeeSystems(GetEmployeeSystemsRequest Employee) {
            object[] results = this.Invoke("GetEmployeeSystems", new object[] {
                        Employee});
            // Invoke puts the return value at index 0 and throws on a SOAP fault, so this cast
            // only sees successful replies.
            return ((GetEmployeeSystemsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployeeSystems(GetEmployeeSystemsRequest Employee, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; the callback fires on completion, and asyncState
            // is handed back through the result.
            return this.BeginInvoke("GetEmployeeSystems", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetEmployeeSystemsResponse EndGetEmployeeSystems(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginGetEmployeeSystems. It waits for the call
            // and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeSystemsResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Same contract and Url resolution as GetEmployeeSystemsServiceWse, but on the base HTTP SOAP
    /// client without WSE request context.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeSystemsServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetEmployeeSystemsService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetEmployeeSystemsProxy.GetEmployeeSystemsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetEmployeeSystemsService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService/GetEmployeeSystems", RequestNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeSystemsDetail")]
        public GetEmployeeSystemsResponse GetEmployeeSystems(GetEmployeeSystemsRequest Employee) {
            object[] results = this.Invoke("GetEmployeeSystems", new object[] {
                        Employee});
            return ((GetEmployeeSystemsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployeeSystems(GetEmployeeSystemsRequest Employee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmployeeSystems", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetEmployeeSystemsResponse EndGetEmployeeSystems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeSystemsResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsRequest {
        
        /// <summary>
        /// The employee ID is the only request content; it is sent as 0 when unset.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsResponseEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsResponse {
        
        /// <summary>
        /// This carries only the employee ID; the systems themselves are in Systems.
        /// </summary>
        public GetEmployeeSystemsResponseEmployee Employee;
        
        /// <summary>
        /// Read from a Systems wrapper with one System element per entry. The array stays null when
        /// the wrapper is missing from the reply.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetEmployeeSystemsResponseSystem[] Systems;
    }
}
