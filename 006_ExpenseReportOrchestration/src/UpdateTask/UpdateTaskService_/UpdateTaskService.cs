/*
 * Declares the orchestration port type for one request-response operation, UpdateTask, along with
 * its two message types and the part wrapper for the request body. When UpdateTask_request is
 * constructed, it creates a TaskDetails part typed by the Reference.UpdateTaskRequest schema and
 * registers it with the message; UpdateTask_response has no parts. UpdateTaskService exposes the
 * operation through a static OperationInfo, and by name through OperationsInformation.
 * _MODULE_PROXY_ carries only the module's target XML namespace and export flag.
 */
namespace ExpenseReportOrchestration.UpdateTask.UpdateTaskService_ {
    
    
    /// <summary>
    /// Typed message part whose schema, reported through PartSchema, is
    /// Reference.UpdateTaskRequest.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __ExpenseReportOrchestration_UpdateTask_Reference_UpdateTaskRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Created once when the type is initialised and shared by every instance of this part
        /// class.
        /// </summary>
        private static Reference.UpdateTaskRequest _schema = new Reference.UpdateTaskRequest();
        
        /// <summary>
        /// msg is the owning message, and name and index are the part's identity within it; all
        /// three pass unchanged to XSDPart.
        /// </summary>
        public __ExpenseReportOrchestration_UpdateTask_Reference_UpdateTaskRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Marks the message as received with exactly one part, TaskDetails, of the wrapper type at
    /// index 0. A body index of 0 makes that part the body, and the last argument gives the body's
    /// namespace and root element name.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.received, "ExpenseReportOrchestration.UpdateTask.UpdateTaskService.UpdateTask", new System.Type[] {
            typeof(Reference.UpdateTaskRequest)}, new string[] {
            "TaskDetails"}, new System.Type[] {
            typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.__ExpenseReportOrchestration_UpdateTask_Reference_UpdateTaskRequest__)}, 0, "http://EllaVio.com/TaskSystem/UpdateTaskService#UpdateTaskRequest")]
    public sealed class UpdateTask_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Null until __CreatePartWrappers runs from the constructor; after that it is the same
        // object that was registered with the message.
        public ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.__ExpenseReportOrchestration_UpdateTask_Reference_UpdateTaskRequest__ TaskDetails;
        
        // The name and index passed here must agree with the MessageType attribute, where
        // TaskDetails is part 0. The wrapper is built first because AddPart registers that exact
        // instance.
        private void __CreatePartWrappers() {
            this.TaskDetails = new ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.__ExpenseReportOrchestration_UpdateTask_Reference_UpdateTaskRequest__(this, "TaskDetails", 0);
            this.AddPart("TaskDetails", 0, this.TaskDetails);
        }
        
        public UpdateTask_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// No parts: the type, name and wrapper lists are empty and the body index is -1, so the reply
    /// carries no data.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.sent, "ExpenseReportOrchestration.UpdateTask.UpdateTaskService.UpdateTask", new System.Type[0], new string[0], new System.Type[0], -1, "")]
    public sealed class UpdateTask_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        private void __CreatePartWrappers() {
            
        }
        
        public UpdateTask_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("UpdateTask", new System.Type[] {
            typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request),
            typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_response)}, new string[0])]
    public sealed class UpdateTaskService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Static and shared by all port instances. RequestResponse means each call sends
        // UpdateTask_request and waits for UpdateTask_response; the empty arrays declare no
        // faults.
        public static Microsoft.XLANGs.Core.OperationInfo UpdateTask = new Microsoft.XLANGs.Core.OperationInfo("UpdateTask", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTaskService), typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_request), typeof(ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTask_response), new System.Type[0], new string[0]);
        
        public UpdateTaskService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public UpdateTaskService(UpdateTaskService p) : 
                base(((Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase)(p))) {
        }
        
        // Produces a new port through the copy constructor, which passes this instance on to
        // BTXPortBase.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            UpdateTaskService p;
            p = new UpdateTaskService(this);
            return p;
        }
        
        // Returns a fresh single-entry Hashtable on each read, keyed by the operation name, so
        // entries one caller adds are never seen by another.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p;
                p = new System.Collections.Hashtable();
                p["UpdateTask"] = ExpenseReportOrchestration.UpdateTask.UpdateTaskService_.UpdateTaskService.UpdateTask;
                return p;
            }
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(true)]
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public sealed class _MODULE_PROXY_ {
        
        public _MODULE_PROXY_() {
        }
    }
}
