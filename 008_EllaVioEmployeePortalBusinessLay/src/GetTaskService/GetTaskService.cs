/*
 * Fetches one task over SOAP, given an employee Id and a task Id, and returns the task's details.
 * Two clients expose GetTask, one on the Microsoft.Web.Services2 base and one on
 * SoapHttpClientProtocol. Both take their endpoint from the same appSettings key and offer a
 * blocking call plus a Begin/End pair. The request and reply share the element name TaskDetails.
 * The reply is a GetTaskResponse that wraps a single GetTaskResponseTask, whose two dates are
 * optional and carry only a calendar date.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetTaskService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// Client that routes calls through the Microsoft.Web.Services2 base; it mirrors the plain
    /// GetTaskService class below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "GetTaskServiceSoap", Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {

        public GetTaskServiceWse() {
			// Key shared with the plain client; an absent key selects the local fallback, while
			// any present value becomes Url as read.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetTaskService.GetTaskService"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10005/GetTaskService.asmx";
			}
        }

		/// <summary>
		/// The reply is read from a TaskDetails element in the service namespace, the same element
		/// name the request parameter uses.
		/// </summary>
		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/GetTaskService/GetTask", RequestNamespace = "http://EllaVio.com/TaskSystem/GetTaskService", ResponseNamespace = "http://EllaVio.com/TaskSystem/GetTaskService", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTaskResponse GetTask(GetTaskRequest TaskDetails) {
            // Blocks until the reply arrives; faults surface as exceptions, and slot 0 carries the
            // deserialized GetTaskResponse.
            object[] results = this.Invoke("GetTask", new object[] {
                        TaskDetails});
            return ((GetTaskResponse)(results[0]));
        }

        /// <summary>
        /// Non-blocking start; finish it with EndGetTask, passing back the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetTask(GetTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }

        public GetTaskResponse EndGetTask(System.IAsyncResult asyncResult) {
            // Waits for the call if it is still running and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTaskResponse)(results[0]));
        }
    }

    /// <summary>
    /// Same GetTask operation on the standard SoapHttpClientProtocol, with the same endpoint rule
    /// as the class above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "GetTaskServiceSoap", Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public GetTaskService() {
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetTaskService.GetTaskService"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10005/GetTaskService.asmx";
			}
        }

		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/GetTaskService/GetTask", RequestNamespace = "http://EllaVio.com/TaskSystem/GetTaskService", ResponseNamespace = "http://EllaVio.com/TaskSystem/GetTaskService", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTaskResponse GetTask(GetTaskRequest TaskDetails) {
            object[] results = this.Invoke("GetTask", new object[] {
                        TaskDetails});
            return ((GetTaskResponse)(results[0]));
        }

        public System.IAsyncResult BeginGetTask(GetTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }

        public GetTaskResponse EndGetTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTaskResponse)(results[0]));
        }
    }

    /// <summary>
    /// Both nested parts carry only an Id; a null part is left out of the request.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskRequest {

        public GetTaskRequestEmployee Employee;

        public GetTaskRequestTask Task;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskRequestEmployee {

        public int Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskResponseTask {

        public int Id;

        public string Subject;

        public string Type;

        /// <summary>
        /// Written as an XML date only, so any time of day held in the field is not sent, and a
        /// value read back has midnight as its time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DueDate;

        /// <summary>
        /// False means no DueDate element was present, and DueDate stays DateTime.MinValue; set it
        /// to true before sending a due date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CompletedDate;

        /// <summary>
        /// Same optional-date rule for CompletedDate: check the flag before trusting the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletedDateSpecified;

        public string Description;

        public string Status;
    }

    /// <summary>
    /// Wrapper for the single task; Task is null when the reply carries no Task element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskResponse {

        public GetTaskResponseTask Task;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/TaskSystem/GetTaskService")]
    public class GetTaskRequestTask {

        public int Id;
    }
}
