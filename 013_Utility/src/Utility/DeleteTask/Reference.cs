/*
 * Client proxies for a SOAP operation that deletes a task. The WSE-based class and the plain SOAP
 * HTTP class offer the same synchronous and Begin/End methods. A DeleteTaskRequest carries only an
 * employee Id and a task Id. Neither form returns a value; a failure appears as an exception from
 * DeleteTask or EndDeleteTask. Both classes resolve the endpoint from the same application setting
 * in their constructors.
 */
namespace Utility.DeleteTask {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The endpoint is fixed when the proxy is constructed. A changed setting only affects
        /// proxies created after the change.
        /// </summary>
        public DeleteTaskServiceWse() {
            // If the key is absent, the lookup returns null and the else branch supplies a local
            // default address.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.DeleteTask.DeleteTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/DeleteTaskService.asmx";
            }
        }
        
        /// <summary>
        /// SoapAction and both namespaces must match the service's binding. Literal, Wrapped style
        /// puts TaskDetails inside a DeleteTask element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            // Invoke looks up this method by the name string to read its attributes. The operation
            // has no return value, so the result array is discarded.
            this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }
        
        /// <summary>
        /// The asynchronous variant. The IAsyncResult it returns is the only handle for finishing
        /// the call.
        /// </summary>
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is still running, and rethrows any failure it met.
        /// </summary>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same constructor logic as the WSE class, reading the same key.
        /// </summary>
        public DeleteTaskService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.DeleteTask.DeleteTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/DeleteTaskService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            // Blocks until the server answers. A returned fault becomes an exception here.
            this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult from BeginDeleteTask to complete the call.
        /// </summary>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequest {
        
        /// <remarks/>
        public DeleteTaskRequestEmployee Employee;
        
        /// <remarks/>
        public DeleteTaskRequestTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestEmployee {
        
        /// <remarks/>
        public int Id;
    }
    
    /// <summary>
    /// The task is identified only by its Id. Because an int is always serialized, an unset field
    /// is sent as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestTask {
        
        /// <remarks/>
        public int Id;
    }
}
