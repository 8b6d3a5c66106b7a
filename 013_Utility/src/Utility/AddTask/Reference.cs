/*
 * Client proxies for a SOAP operation that creates a task. Two interchangeable classes send an
 * AddTaskRequest and read back an AddTaskResponse: one is built on the WSE client base, the other
 * on the plain SOAP HTTP client. Both set their endpoint in the constructor from the same
 * application setting, so one config entry redirects either proxy. A caller either calls AddTask
 * and blocks, or calls BeginAddTask and later passes the returned IAsyncResult to EndAddTask. The
 * request and response classes are plain XML-serializable shapes, and their namespace must match
 * the one the service binding declares.
 */
namespace Utility.AddTask {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddTaskServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Runs on each construction, so every new proxy reads the setting again, and Url can still
        /// be reassigned on a single instance afterwards.
        /// </summary>
        public AddTaskServiceWse() {
            // A missing key yields null, and the proxy then falls through to the built-in local
            // address below instead of failing.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.AddTask.AddTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/AddTaskService.asmx";
            }
        }
        
        /// <summary>
        /// The return attribute names the response element TaskDetails, the same name as the
        /// parameter. With Wrapped style the parameter name also becomes the request element name,
        /// so renaming TaskDetails changes the messages on the wire.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/AddTaskService/AddTask", RequestNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/AddTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddTaskResponse AddTask(AddTaskRequest TaskDetails) {
            // Invoke finds this method's SOAP attributes through the name string, so the string
            // has to stay equal to the method name. A fault returned by the server is thrown here
            // as an exception.
            object[] results = this.Invoke("AddTask", new object[] {
                        TaskDetails});
            // Element 0 holds the deserialized return value. Later elements would hold out
            // parameters, and this operation has none.
            return ((AddTaskResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The returned IAsyncResult must later go to
        /// EndAddTask to get the response or the error.
        /// </summary>
        public System.IAsyncResult BeginAddTask(AddTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public AddTaskResponse EndAddTask(System.IAsyncResult asyncResult) {
            // Blocks until the asynchronous call is complete. Any failure from the call is
            // rethrown here rather than in BeginAddTask.
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTaskResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Uses the same key and the same fallback as the WSE proxy, so both classes target the
        /// same address unless Url is changed after construction.
        /// </summary>
        public AddTaskService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.AddTask.AddTaskService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10005/AddTaskService.asmx";
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/AddTaskService/AddTask", RequestNamespace="http://EllaVio.com/TaskSystem/AddTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/AddTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddTaskResponse AddTask(AddTaskRequest TaskDetails) {
            // The call is the same as in the WSE variant, but it goes through the plain SOAP HTTP
            // client base.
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequest {
        
        /// <remarks/>
        public AddTaskRequestEmployee Employee;
        
        /// <remarks/>
        public AddTaskRequestTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequestEmployee {

        /// <remarks/>
        public int Id;
    }
    
    /// <summary>
    /// The Id comes back inside the response's Task element. If the reply has no Id element, the
    /// field keeps its default of 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskResponseTask {

        /// <remarks/>
        public int Id;
    }
    
    /// <summary>
    /// Task is null when the reply omits that element, so reading Task.Id without a check would
    /// throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskResponse {

        /// <remarks/>
        public AddTaskResponseTask Task;
    }
    
    /// <summary>
    /// DueDate is a value type and cannot be null, so the serializer uses DueDateSpecified in its
    /// place: while the flag is false, DueDate is left out of the XML. DataType date writes only
    /// the day part, so any time of day is dropped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequestTask {

        /// <remarks/>
        public string Subject;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;

        /// <remarks/>
        public AddTaskRequestTaskType Type;

        /// <remarks/>
        public AddTaskRequestTaskStatus Status;

        /// <remarks/>
        public string Description;
    }
}
