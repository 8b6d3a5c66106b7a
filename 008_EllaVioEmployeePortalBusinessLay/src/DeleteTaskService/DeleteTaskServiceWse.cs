/*
 * WSE 2.0 client proxy for a SOAP operation that deletes a task and returns no payload. Like the
 * other proxies, it resolves its endpoint from an appSettings key with a fallback on the local
 * machine. It can be called either blocking through DeleteTask or asynchronously through
 * BeginDeleteTask and EndDeleteTask.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.DeleteTaskService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public partial class DeleteTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// A missing key (null) selects the fallback address; any configured value is used as
        /// written.
        /// </summary>
        public DeleteTaskServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.DeleteTaskService.DeleteTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/DeleteTaskService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            // The result array is discarded because the operation declares no return value. The
            // call succeeded if it returns without throwing a SOAP exception.
            this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Even with nothing to return, EndInvoke must be called to finish the call and to rethrow
        /// any fault raised during it.
        /// </summary>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
