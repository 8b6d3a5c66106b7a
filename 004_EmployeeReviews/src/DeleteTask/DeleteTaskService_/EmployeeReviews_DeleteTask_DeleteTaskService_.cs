/*
 * Declares an orchestration port type with a single request-response operation named DeleteTask,
 * plus an empty class that carries the module's target XML namespace. The static constructor
 * builds the shared OperationInfo once, and OperationsInformation hands it out keyed by operation
 * name. Ports are built from a port id and a service proxy, and Clone copies an existing port
 * through the copy constructor.
 */
namespace EmployeeReviews.DeleteTask.DeleteTaskService_ {
    using System;
    using System.Collections;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.Serializable]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(EmployeeReviews.DeleteTask.DeleteTaskService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("DeleteTask", new System.Type[] {
            typeof(DeleteTask_request),
            typeof(DeleteTask_response)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    public sealed class DeleteTaskService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Shared by every port instance of this type. The static constructor assigns it before any
        // static member is first used.
        public static Microsoft.XLANGs.Core.OperationInfo DeleteTask;
        
        public DeleteTaskService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public DeleteTaskService(DeleteTaskService p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            DeleteTaskService i = new DeleteTaskService(this);
            return i;
        }
        
        // Builds a new Hashtable on every read, so a caller that edits the returned table does not
        // affect other callers. Its one entry maps the operation name to the static operation.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable i = new System.Collections.Hashtable();
                i["DeleteTask"] = DeleteTask;
                return i;
            }
        }
        
        // RequestResponse makes the operation two-way. The request and response types here are the
        // same two listed in the PortTypeOperation attribute on the class.
        static DeleteTaskService() {
            DeleteTask = new Microsoft.XLANGs.Core.OperationInfo("DeleteTask", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(DeleteTaskService), typeof(DeleteTask_request), typeof(DeleteTask_response), new System.Type[0], new string[0]);
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(true)]
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public sealed class _MODULE_PROXY_ {
    }
}
