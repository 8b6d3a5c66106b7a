/*
 * Lists an employee's tasks over SOAP, filtered by the fields of the request. Two clients expose
 * GetTasks, one on the Microsoft.Web.Services2 base and one on SoapHttpClientProtocol. They share
 * one appSettings key for their endpoint and offer a blocking call plus a Begin/End pair. The
 * request holds an employee Id and Type and a list of Status strings. The reply is a
 * GetTasksResponse whose Tasks array holds short task records with an optional date-only DueDate.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetTasksService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client that routes calls through the Microsoft.Web.Services2 base; it mirrors the plain
    /// GetTasksService class below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetTasksServiceSoap", Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
    public class GetTasksServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public GetTasksServiceWse() {
			// Key shared by both clients; only a missing key falls back to the local default.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetTasksService.GetTasksService"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10005/GetTasksService.asmx";
			}
        }
        
		/// <summary>
		/// The reply element is TaskDetails in the service namespace, the same name the request
		/// parameter uses.
		/// </summary>
		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/GetTasksService/GetTasks", RequestNamespace="http://EllaVio.com/TaskSystem/GetTasksService", ResponseNamespace="http://EllaVio.com/TaskSystem/GetTasksService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTasksResponse GetTasks(GetTasksRequest TaskDetails) {
            // Blocks until the reply arrives; faults surface as exceptions, and slot 0 holds the
            // deserialized GetTasksResponse.
            object[] results = this.Invoke("GetTasks", new object[] {
                        TaskDetails});
            return ((GetTasksResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; complete it by passing the returned IAsyncResult to EndGetTasks.
        /// </summary>
        public System.IAsyncResult BeginGetTasks(GetTasksRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTasks", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public GetTasksResponse EndGetTasks(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any fault raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTasksResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Same GetTasks operation on the standard SoapHttpClientProtocol, with the same endpoint rule.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetTasksServiceSoap", Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
    public class GetTasksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetTasksService() {
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetTasksService.GetTasksService"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10005/GetTasksService.asmx";
			}
        }
        
		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/GetTasksService/GetTasks", RequestNamespace="http://EllaVio.com/TaskSystem/GetTasksService", ResponseNamespace="http://EllaVio.com/TaskSystem/GetTasksService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTasksResponse GetTasks(GetTasksRequest TaskDetails) {
            object[] results = this.Invoke("GetTasks", new object[] {
                        TaskDetails});
            return ((GetTasksResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTasks(GetTasksRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTasks", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public GetTasksResponse EndGetTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTasksResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
    public class GetTasksRequest {
        
        public GetTasksRequestEmployee Employee;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
    public class GetTasksRequestEmployee {
        
        public int Id;
        
        public string Type;
        
        /// <summary>
        /// Flattened with no wrapper: each string becomes its own Status element directly under the
        /// employee, so two entries give two Status elements, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Status")]
        public string[] Status;
    }

    /// <summary>
    /// List entry for a task: it carries only Id, Subject, Type, DueDate and Status, with no
    /// CompletedDate or Description.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/TaskSystem/GetTasksService")]
    public class GetTasksResponseTask {

        public int Id;

        public string Subject;

        public string Type;

        /// <summary>
        /// Date-only element: the time of day is dropped when sending and comes back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DueDate;

        /// <summary>
        /// False means the reply had no DueDate, so DueDate is DateTime.MinValue and should not be
        /// shown.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;

        public string Status;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
    public class GetTasksResponse {
        
        /// <summary>
        /// Each entry arrives as a Task element inside a Tasks wrapper; a reply without the wrapper
        /// leaves the array null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Task", IsNullable=false)]
        public GetTasksResponseTask[] Tasks;
    }
}
