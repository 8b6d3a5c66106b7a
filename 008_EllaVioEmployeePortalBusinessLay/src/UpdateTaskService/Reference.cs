/*
 * Client proxies for a task-update SOAP operation that sends an UpdateTaskRequest and expects no
 * return value. The two client classes differ only in base class and share one configuration key
 * and fallback endpoint. The request nests an employee reference and a task record. Its two date
 * fields are written as date-only values and are sent only when their Specified flags are set.
 */
#pragma warning disable 1591

namespace EllaVio.EmployeePortal.BusinessLayer.UpdateTaskService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Reads the endpoint from configuration at construction and falls back to a local address
        /// only when the key is absent.
        /// </summary>
        public UpdateTaskServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.UpdateTaskService.UpdateTaskService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10005/UpdateTaskService.asmx";
            }
        }
        
        /// <summary>
        /// Wrapped document style: TaskDetails is written inside an UpdateTask element in the
        /// service namespace. There is no return attribute because the method returns void.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            // Invoke still blocks until the reply arrives and throws on a SOAP fault, even though
            // no result is read.
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult from BeginUpdateTask to complete the call and
        /// surface any error; there is no value to return.
        /// </summary>
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateTaskService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.UpdateTaskService.UpdateTaskService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10005/UpdateTaskService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequest {
        
        /// <summary>
        /// These fields carry no XmlElement attribute, so they use the default element mapping
        /// rather than the unqualified form used by the other services' messages.
        /// </summary>
        public UpdateTaskRequestEmployee Employee;
        
        public UpdateTaskRequestTask Task;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestEmployee {
        
        public int Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestTask {
        
        /// <summary>
        /// Id values are plain ints and are always sent, as 0 if unset.
        /// </summary>
        public int Id;
        
        public string Subject;
        
        /// <summary>
        /// DataType date sends only the calendar date, so any time-of-day part of the value is not
        /// transmitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;
        
        /// <summary>
        /// DueDateSpecified and CompletedDateSpecified must be set to true for their dates to be
        /// sent. A task with no completion date can leave CompletedDateSpecified false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CompletedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletedDateSpecified;
        
        public string Status;
        
        public string Description;
    }
}
