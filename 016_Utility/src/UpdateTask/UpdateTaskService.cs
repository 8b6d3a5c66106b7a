/*
 * Calls the remote UpdateTask SOAP operation, which returns nothing, either blocking through
 * UpdateTask or through the BeginUpdateTask/EndUpdateTask pair. The endpoint is the
 * Utility.UpdateTask.UpdateTaskService app setting, or a built-in localhost address when that key
 * is missing. The UpdateTaskRequest is sent document/literal inside an UpdateTask element; its
 * DueDate and CompletedDate are written only when their Specified flags are true.
 */
namespace Utility.UpdateTask {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateTaskService() {
            // A value that is present but empty is used as is; only null triggers the default.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.UpdateTask.UpdateTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/UpdateTaskService.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            // Blocks until the reply arrives; returning without an exception is the only success
            // signal.
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            // Expects the IAsyncResult from BeginUpdateTask.
            this.EndInvoke(asyncResult);
        }
    }
}
