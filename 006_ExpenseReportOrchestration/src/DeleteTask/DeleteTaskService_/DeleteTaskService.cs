/*
 * Describes one request-response operation, DeleteTask, as an orchestration port type together
 * with its reply message. DeleteTaskService holds the operation's description in a static
 * OperationInfo, which pairs the request type with DeleteTask_response, and hands it out by name
 * through OperationsInformation. The reply declares no parts, so it carries no data back.
 * _MODULE_PROXY_ holds only the module's target XML namespace and export flag.
 */
namespace ExpenseReportOrchestration.DeleteTask.DeleteTaskService_ {
    
    
    /// <summary>
    /// Marked as a sent message with empty part type, name and wrapper lists; the -1 body index
    /// matches having no part to point at.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.sent, "ExpenseReportOrchestration.DeleteTask.DeleteTaskService.DeleteTask", new System.Type[0], new string[0], new System.Type[0], -1, "")]
    public sealed class DeleteTask_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        /// <summary>
        /// Empty because the message has no parts; the constructor still calls it.
        /// </summary>
        private void __CreatePartWrappers() {
            
        }
        
        public DeleteTask_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(ExpenseReportOrchestration.DeleteTask.DeleteTaskService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("DeleteTask", new System.Type[] {
            typeof(DeleteTask_request),
            typeof(DeleteTask_response)}, new string[0])]
    public sealed class DeleteTaskService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Static and shared by every port instance. The request and response types must match the
        // PortTypeOperation attribute above, and the empty arrays declare no faults.
        public static Microsoft.XLANGs.Core.OperationInfo DeleteTask = new Microsoft.XLANGs.Core.OperationInfo("DeleteTask", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(DeleteTaskService), typeof(DeleteTask_request), typeof(DeleteTask_response), new System.Type[0], new string[0]);
        
        public DeleteTaskService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public DeleteTaskService(DeleteTaskService p) : 
                base(((Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase)(p))) {
        }
        
        // Builds the copy through the copy constructor, so the clone receives whatever state
        // BTXPortBase takes over from this port.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            DeleteTaskService p;
            p = new DeleteTaskService(this);
            return p;
        }
        
        // Builds a new Hashtable on every read, so a caller that changes it leaves other callers
        // unaffected; the key must equal the operation name.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p;
                p = new System.Collections.Hashtable();
                p["DeleteTask"] = ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTaskService.DeleteTask;
                return p;
            }
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(true)]
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public sealed class _MODULE_PROXY_ {
        
        public _MODULE_PROXY_() {
        }
    }
}
