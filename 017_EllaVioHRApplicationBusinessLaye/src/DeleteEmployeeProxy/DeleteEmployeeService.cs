/*
 * Client proxies that ask a remote SOAP service to delete one employee and report the outcome as a
 * boolean. Two proxy classes carry the same operation: one derives from the WSE client base so WSE
 * message handling can apply, and the other derives from the plain SOAP HTTP client. Each
 * constructor picks the endpoint from app configuration or falls back to a localhost default. Each
 * call either blocks or splits into a Begin/End pair. The request travels as a wrapper holding an
 * employee element that has only an integer ID.
 */
namespace EllaVio.HRApplication.BusinessLayer.DeleteEmployeeProxy {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    
    /// <summary>
    /// WSE-enabled proxy; apart from its base class, its members match DeleteEmployeeService below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    public class DeleteEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The endpoint comes from the appSettings key named after this proxy's namespace and
        /// class. A missing key yields null and falls back to the built-in local URL, so a
        /// deployment changes the target by adding that key.
        /// </summary>
        public DeleteEmployeeServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.DeleteEmployeeProxy.DeleteEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/DeleteEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// Invoke serializes the argument array as the children of a wrapped DeleteEmployee element
        /// and blocks for the reply. results[0] is the single return value, cast to bool. A SOAP
        /// fault surfaces as an exception rather than as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/DeleteEmployeeService/DeleteEmployee", RequestNamespace="http://EllaVio.com/HRSystem/DeleteEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/DeleteEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteEmployee(DeleteEmployeeRequest EmployeeDetails) {
            object[] results = this.Invoke("DeleteEmployee", new object[] {
                        EmployeeDetails});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The callback runs when the reply arrives, and
        /// asyncState is handed back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDeleteEmployee(DeleteEmployeeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginDeleteEmployee on this same instance. It waits
        /// if the call is still running and rethrows any failure before the cast.
        /// </summary>
        public bool EndDeleteEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// Plain SOAP proxy with the same endpoint lookup and the same DeleteEmployee call, without the
    /// WSE base.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    public class DeleteEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DeleteEmployeeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.DeleteEmployeeProxy.DeleteEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/DeleteEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/DeleteEmployeeService/DeleteEmployee", RequestNamespace="http://EllaVio.com/HRSystem/DeleteEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/DeleteEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteEmployee(DeleteEmployeeRequest EmployeeDetails) {
            object[] results = this.Invoke("DeleteEmployee", new object[] {
                        EmployeeDetails});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteEmployee(DeleteEmployeeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public bool EndDeleteEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// Wrapper passed as EmployeeDetails; its one Employee element carries the ID of the employee
    /// to delete.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    public class DeleteEmployeeRequest {
        
        public DeleteEmployeeRequestEmployee Employee;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    public class DeleteEmployeeRequestEmployee {
        
        public int ID;
    }
}
