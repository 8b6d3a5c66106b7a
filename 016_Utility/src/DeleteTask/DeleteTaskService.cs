/*
 * Calls the remote DeleteTask SOAP operation, which returns nothing, either blocking through
 * DeleteTask or through the BeginDeleteTask/EndDeleteTask pair. The endpoint comes from the
 * Utility.DeleteTask.DeleteTaskService app setting, or otherwise from a built-in localhost address
 * that shares its port with the AddTask and UpdateTask defaults. Requests go out document/literal,
 * wrapped in a DeleteTask element.
 */
namespace Utility.DeleteTask {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DeleteTaskService() {
            // Only an absent key selects the default; Url may be reassigned later.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.DeleteTask.DeleteTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/DeleteTaskService.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            // Blocks until the reply arrives; a SOAP fault surfaces as an exception, otherwise
            // returning means the call succeeded.
            this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            // Takes the IAsyncResult from BeginDeleteTask and waits if the call is still running.
            this.EndInvoke(asyncResult);
        }
    }
}
