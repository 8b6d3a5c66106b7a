/*
 * Client for a remote SOAP operation that deletes a task. DeleteTask serializes a
 * DeleteTaskRequest, which names an employee and a task by integer id, into a document/literal
 * message and posts it to the endpoint chosen in the constructor. That endpoint comes from
 * appSettings, or a local address if the key is absent. Callers can change Url before any call.
 * The Begin/End pair runs the same exchange asynchronously.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.DeleteTaskService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs once per instance. AppSettings returns null for a missing key, which selects the
        /// local default URL.
        /// </summary>
        public DeleteTaskService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.DeleteTaskService.DeleteTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/DeleteTaskService.asmx";
            }
        }
        
        /// <summary>
        /// In wrapped style the body is a DeleteTask element in the request namespace around a
        /// TaskDetails child. The method returns nothing, but a SOAP fault from the service
        /// surfaces as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginDeleteTask on this instance. It blocks until the
        /// reply arrives and rethrows any failure of the call.
        /// </summary>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequest {
        
        public DeleteTaskRequestEmployee Employee;
        
        public DeleteTaskRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestEmployee {
        
        /// <summary>
        /// An int field is always serialized, so an id left unset is sent as 0.
        /// </summary>
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestTask {
        
        public int Id;
    }
}
