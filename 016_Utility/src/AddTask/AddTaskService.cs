/*
 * Calls the remote AddTask SOAP operation over HTTP, either blocking or through a Begin/End pair.
 * The endpoint comes from the appSettings key Utility.AddTask.AddTaskService when present,
 * otherwise from a built-in localhost address, and can still be changed afterwards through Url.
 * The request goes out document/literal, wrapped in an AddTask element, and the reply's
 * TaskDetails element is read back as an AddTaskResponse.
 */
namespace Utility.AddTask {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public AddTaskService() {
            // Only a missing key falls back to the default; a key that is present but empty sets
            // an empty Url.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.AddTask.AddTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/AddTaskService.asmx";
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/AddTaskService/AddTask", RequestNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public AddTaskResponse AddTask(AddTaskRequest TaskDetails) {
            // Invoke blocks until the reply arrives and throws a SoapException on a SOAP fault;
            // results holds the return value first.
            object[] results = this.Invoke("AddTask", new object[] {
                        TaskDetails});
            return ((AddTaskResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTask(AddTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <remarks/>
        public AddTaskResponse EndAddTask(System.IAsyncResult asyncResult) {
            // asyncResult must be the object BeginAddTask returned; EndInvoke waits for completion
            // if the call is still running.
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTaskResponse)(results[0]));
        }
    }
}
