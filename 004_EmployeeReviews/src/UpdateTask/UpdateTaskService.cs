/*
 * Sends a task update to a SOAP service and defines the request objects that go with it. The proxy
 * wraps a single UpdateTaskRequest for the base class's Invoke, as a literal document message, and
 * expects no return value. The data classes carry no Form settings, so their elements are
 * qualified in the XmlType namespace, matching the task schema text.
 */
namespace EmployeeReviews.UpdateTask {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    [Microsoft.XLANGs.BaseTypes.WebServiceUrl(@"http://localhost:10005/UpdateTaskService.asmx")]
    public class UpdateTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateTaskService() {
            // Matches the address in the WebServiceUrl attribute; reassign Url after construction
            // to point the proxy elsewhere.
            this.Url = "http://localhost:10005/UpdateTaskService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            // Invoke looks up this method's SOAP attribute by the name passed in, so the string
            // must stay equal to the method name.
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginUpdateTask; this blocks until the call finishes and
            // rethrows any failure it raised.
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequest {
        
        /// <summary>
        /// With no attributes, these elements take the class's XmlType namespace; a null Employee
        /// or Task leaves the element out.
        /// </summary>
        public UpdateTaskRequestEmployee Employee;
        
        public UpdateTaskRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestEmployee {
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestTask {
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public int Id;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string Subject;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public System.DateTime DueDate;
        
        /// <summary>
        /// XmlSerializer writes DueDate only when this flag is true, and it sets the flag when
        /// DueDate is read in. A task with a DueDate set but the flag left false is sent with no
        /// DueDate element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public bool DueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public System.DateTime CompletedDate;
        
        /// <summary>
        /// Works the same way for CompletedDate: leave it false to send a task that is still open
        /// without a completed date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public bool CompletedDateSpecified;
        
        /// <summary>
        /// Null strings are omitted, which matches the optional Status and Description elements in
        /// the schema.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string Status;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string Description;
    }
}
