/*
 * Declares the request-response port type for the UpdateTask operation, together with the message
 * types it carries. The port class and its static descriptor link the operation name to
 * UpdateTask_request and UpdateTask_response. The request message builds its one TaskDetails part
 * at construction and binds it to the UpdateTaskRequest schema through a part wrapper class. The
 * response message has no parts. An empty marker class carries the service's target XML namespace
 * and marks the module as exportable to BPEL.
 */
using System;       
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews.UpdateTask.UpdateTaskService_
{
    [WSDLProxyName(typeof(EmployeeReviews.UpdateTask.UpdateTaskService))]
    [PortTypeOperation("UpdateTask", new System.Type[] { typeof(EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request), typeof(EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_response) }, new string[] { })]
    [Serializable]
    [PortType(EXLangSAccess.ePublic, "")]
    public sealed class UpdateTaskService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        public UpdateTaskService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        
        public UpdateTaskService(EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTaskService p) : 
                base(p)
        {
        }
        
        // Returns a new port built by the copy constructor, which passes this instance to the base
        // class.
        public override Microsoft.XLANGs.Core.PortBase Clone()
        {
            EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTaskService p = new EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTaskService(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                // Built fresh on each read with the single "UpdateTask" entry, so callers cannot
                // alter what later reads return.
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["UpdateTask"] = UpdateTask;
                return p;
            }
        }
        public static Microsoft.XLANGs.Core.OperationInfo UpdateTask = new Microsoft.XLANGs.Core.OperationInfo("UpdateTask", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTaskService), typeof(EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request), typeof(EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_response), new Type[] {}, new string[] {});
    }
    
    [TargetXmlNamespace("http://EllaVio.com/TaskSystem/UpdateTaskService")]
    [BPELExportable(true)]
    public sealed class _MODULE_PROXY_
    {
    }
    /// <summary>
    /// Wraps one message part and ties it to the UpdateTaskRequest schema. The message, part name
    /// and index given to the constructor go straight to the base class.
    /// </summary>
    [Serializable]
    public sealed class __EmployeeReviews_UpdateTask_Reference_UpdateTaskRequest__ : Microsoft.XLANGs.Core.XSDPart
    {
        public __EmployeeReviews_UpdateTask_Reference_UpdateTaskRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index)
        {
        }
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
        {
            get
            {
                return _schema;
            }
        }
        /// <summary>
        /// Created once, when the type is first used, and then returned by PartSchema for every
        /// part of this kind.
        /// </summary>
        private static EmployeeReviews.UpdateTask.Reference.UpdateTaskRequest _schema = new EmployeeReviews.UpdateTask.Reference.UpdateTaskRequest();
    }
    
    /// <summary>
    /// The part name "TaskDetails", the wrapper type and index 0 declared here must keep matching
    /// the name and index that __CreatePartWrappers passes to AddPart.
    /// </summary>
    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "EmployeeReviews.UpdateTask.UpdateTaskService.UpdateTask", new System.Type[] { typeof(EmployeeReviews.UpdateTask.Reference.UpdateTaskRequest) }, new string[] { "TaskDetails" }, new System.Type[] { typeof(EmployeeReviews.UpdateTask.UpdateTaskService_.__EmployeeReviews_UpdateTask_Reference_UpdateTaskRequest__) }, 0, "http://EllaVio.com/TaskSystem/UpdateTaskService#UpdateTaskRequest")]
    [Serializable]
    public sealed class UpdateTask_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public EmployeeReviews.UpdateTask.UpdateTaskService_.__EmployeeReviews_UpdateTask_Reference_UpdateTaskRequest__ TaskDetails;
        // Creates the single part wrapper and registers it under its name and index 0. The
        // constructor calls this method, so TaskDetails is set as soon as construction ends.
        private void __CreatePartWrappers()
        {
            TaskDetails = new EmployeeReviews.UpdateTask.UpdateTaskService_.__EmployeeReviews_UpdateTask_Reference_UpdateTaskRequest__(this, "TaskDetails", 0);
            AddPart("TaskDetails", 0, TaskDetails);
        }
        public UpdateTask_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx)
        {
            __CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Declares no part types and no part names, and gives -1 where the request gives a part index,
    /// so this response message carries nothing.
    /// </summary>
    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "EmployeeReviews.UpdateTask.UpdateTaskService.UpdateTask", new System.Type[] {}, new string[] {}, new System.Type[] {}, -1, "")]
    [Serializable]
    public sealed class UpdateTask_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        // Left empty because the message type declares no parts to build.
        private void __CreatePartWrappers()
        {
        }
        public UpdateTask_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx)
        {
            __CreatePartWrappers();
        }
    }
}
