/*
 * Client proxies for a SOAP operation that adds a task, plus the XML-serialized request and
 * response shapes it exchanges. Two proxy classes share one binding and one appSettings key. One
 * derives from the plain ASP.NET SOAP client; the other derives from the WSE 2.0 client base, so
 * WSE policies or security tokens can be attached to its outgoing messages. Each proxy resolves
 * its endpoint in its constructor. AddTask, or the BeginAddTask/EndAddTask pair, then hands an
 * AddTaskRequest to the base Invoke machinery, which writes it as a wrapped document-literal body
 * and reads the reply back as an AddTaskResponse.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.AddTaskService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The endpoint is chosen once, when the proxy is constructed. A caller can still assign
        /// Url afterwards, before making a call.
        /// </summary>
        public AddTaskServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.AddTaskService.AddTaskService"];
            // AppSettings returns null only when the key is absent, and only that case falls back
            // to the service address on the local machine. A key that is present is used exactly
            // as written.
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/AddTaskService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/AddTaskService/AddTask", RequestNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/AddTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        public AddTaskResponse AddTask(AddTaskRequest TaskDetails) {
            // The name passed to Invoke must match this C# method, because the base class looks up
            // the SOAPAction and namespaces from that method's attribute metadata. The object
            // array holds the arguments in parameter order.
            object[] results = this.Invoke("AddTask", new object[] {
                        TaskDetails});
            // Invoke returns the return value at index 0, followed by any out parameters. This
            // operation has no out parameters, so only the first slot is read. If the reply has no
            // TaskDetails element, the result is null.
            return ((AddTaskResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The IAsyncResult it returns must be passed to
        /// EndAddTask to get the response or to surface a SOAP fault.
        /// </summary>
        public System.IAsyncResult BeginAddTask(AddTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the asynchronous call to complete, then unpacks the result array the same way
        /// AddTask does.
        /// </summary>
        public AddTaskResponse EndAddTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTaskResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Uses the same key and fallback as the WSE proxy, so both classes reach the same service
        /// unless an instance's Url is changed.
        /// </summary>
        public AddTaskService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.AddTaskService.AddTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/AddTaskService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/AddTaskService/AddTask", RequestNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/AddTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        public AddTaskResponse AddTask(AddTaskRequest TaskDetails) {
            object[] results = this.Invoke("AddTask", new object[] {
                        TaskDetails});
            return ((AddTaskResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTask(AddTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public AddTaskResponse EndAddTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTaskResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskRequest {
        
        /// <summary>
        /// The employee is referred to only by its numeric Id. A null Employee leaves the element
        /// out of the request.
        /// </summary>
        public AddTaskRequestEmployee Employee;
        
        public AddTaskRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskRequestEmployee {
        
        /// <summary>
        /// Id is a value type, so it is always serialized; an unset Id goes out as 0.
        /// </summary>
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskResponseTask {
        
        /// <summary>
        /// The identifier the service reports for the new task. It reads as 0 if the reply omits
        /// it.
        /// </summary>
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskResponse {
        
        /// <summary>
        /// Null when the reply carries no Task element.
        /// </summary>
        public AddTaskResponseTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public partial class AddTaskRequestTask {
        
        public string Subject;
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar date in year-month-day form
        /// and drop the time of day. A DueDate set to 14:30 on some day is sent as just that day.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;
        
        /// <summary>
        /// This follows XmlSerializer's Specified convention: DueDate is written only when this
        /// flag is true. A caller who sets a due date but leaves the flag false sends no date at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;
        
        public AddTaskRequestTaskType Type;
        
        public AddTaskRequestTaskStatus Status;
        
        /// <summary>
        /// A null Description is omitted from the message rather than sent as an empty element.
        /// </summary>
        public string Description;
    }
}
