/*
 * Client proxy that sends a task-deletion request to a SOAP web service, either synchronously
 * through DeleteTask or asynchronously through the BeginDeleteTask and EndDeleteTask pair,
 * together with the XML-serialized request types that identify an employee and a task by int id.
 */
namespace EmployeeReviews.DeleteTask {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    [WebServiceUrl(@"http://localhost:10005/DeleteTaskService.asmx")]
    public class DeleteTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the endpoint the proxy posts to; a caller can assign Url afterwards to point at
        /// another host.
        /// </summary>
        public DeleteTaskService() {
            this.Url = "http://localhost:10005/DeleteTaskService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            // The name passed to Invoke must match this method's name so the base class finds its
            // SOAP attributes; the operation returns nothing, so the result array is ignored.
            object[] results = this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }

        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginDeleteTask and must receive that call's IAsyncResult; a
        /// SOAP fault from the service surfaces here as an exception.
        /// </summary>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// These types use the service's own namespace, which the XML elements sent carry.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequest {
        public DeleteTaskRequestEmployee Employee;
        public DeleteTaskRequestTask Task;
    }
    
    [XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestEmployee {
        /// <summary>
        /// Both ids are distinguished fields, so either can be read by name from a message of this
        /// type.
        /// </summary>
        [DistinguishedFieldAttribute()]
        public int Id;
    }
    
    [XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestTask {
        [DistinguishedFieldAttribute()]
        public int Id;
    }
}
