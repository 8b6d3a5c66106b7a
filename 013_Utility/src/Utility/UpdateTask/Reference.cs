/*
 * Client proxies for a SOAP operation that updates a task. A WSE-based class and a plain SOAP HTTP
 * class both expose UpdateTask and a Begin/End pair. Each sends an UpdateTaskRequest holding an
 * employee Id and the task's new fields. Both task dates are value types, so each is paired with a
 * Specified flag that decides whether the date appears in the XML at all. The operation returns
 * nothing. Both classes read their endpoint from one shared setting when constructed.
 */
namespace Utility.UpdateTask {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The setting is read per instance, so a config change only reaches proxies built after
        /// it.
        /// </summary>
        public UpdateTaskServiceWse() {
            // Same key as the non-WSE class. Null means the entry is missing.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.UpdateTask.UpdateTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                // Fallback local address used when no setting is present.
                this.Url = "http://localhost:10005/UpdateTaskService.asmx";
            }
        }
        
        /// <summary>
        /// Literal, Wrapped style: TaskDetails is sent inside an UpdateTask element in the
        /// namespace named here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            // The name string lets Invoke find this method's SOAP attributes. The operation has no
            // output, so the results are not read.
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        /// <summary>
        /// Begins the call without waiting. Pass the IAsyncResult to EndUpdateTask to finish it.
        /// </summary>
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any error from the asynchronous call. It must receive the IAsyncResult from the
        /// matching Begin call.
        /// </summary>
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Identical endpoint resolution to the WSE class. The two differ only in their base class.
        /// </summary>
        public UpdateTaskService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.UpdateTask.UpdateTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/UpdateTaskService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            // Blocks for the reply. A returned fault becomes an exception here.
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        /// <summary>
        /// Asynchronous counterpart of UpdateTask, sending the same message.
        /// </summary>
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any failure it met. Skipping it leaves errors
        /// unobserved.
        /// </summary>
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequest {
        
        /// <remarks/>
        public UpdateTaskRequestEmployee Employee;
        
        /// <remarks/>
        public UpdateTaskRequestTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestEmployee {
        
        /// <remarks/>
        public int Id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestTask {
        
        /// <remarks/>
        public int Id;
        
        /// <remarks/>
        public string Subject;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CompletedDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletedDateSpecified;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string Description;
    }
}
