/*
 * A SOAP client proxy and its XML-serializable message types for a service that adds a task for an
 * employee. AddTask sends one AddTaskRequest, carrying an employee Id and the task details, as a
 * document/literal wrapped call, and reads back an AddTaskResponse whose Task holds an Id.
 * BeginAddTask and EndAddTask make the same call asynchronously and must be used as a pair. Each
 * call goes to the Url property, which the constructor presets.
 */
namespace EmployeeReviews.AddTask {
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Microsoft.XLANGs.BaseTypes.WebServiceUrlAttribute(@"http://localhost:10005/AddTaskService.asmx")]
    public class AddTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every call goes to Url, so a caller that needs another host must assign Url after
        /// construction and before the first call.
        /// </summary>
        public AddTaskService() {
            this.Url = "http://localhost:10005/AddTaskService.asmx";
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/AddTaskService/AddTask", RequestNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public AddTaskResponse AddTask(AddTaskRequest TaskDetails) {
            // Invoke serializes the argument under the operation name given in the method
            // attribute, and results[0] holds the deserialized TaskDetails response element.
            object[] results = this.Invoke("AddTask", new object[] {
                        TaskDetails});
            return ((AddTaskResponse)(results[0]));
        }
        
        /// <summary>
        /// This returns at once; the response, or any SOAP fault, is only obtained by passing the
        /// returned IAsyncResult to EndAddTask.
        /// </summary>
        public System.IAsyncResult BeginAddTask(AddTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public AddTaskResponse EndAddTask(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BeginAddTask completes and rethrows any
            // fault it raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTaskResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequest {
        public AddTaskRequestEmployee Employee;
        public AddTaskRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequestEmployee {
        /// <summary>
        /// The DistinguishedField attribute lets orchestration expressions read and write this
        /// field directly.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskResponseTask {
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskResponse {
        public AddTaskResponseTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequestTask {
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Subject;
        
        /// <summary>
        /// The "date" data type writes only the calendar date, so any time-of-day part of DueDate
        /// is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public System.DateTime DueDate;
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. By the XmlSerializer "Specified" convention,
        /// DueDate is written only when this is true, and it defaults to false.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;
        
        public AddTaskRequestTaskType Type;
        
        public AddTaskRequestTaskStatus Status;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Description;
    }
}
