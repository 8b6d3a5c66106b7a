/*
 * Defines the request and response message classes for an operation that deletes a task. The
 * request wraps one part, TaskDetails, which its constructor creates and registers under the name
 * and index listed in its attribute. The response declares no parts at all: its attribute has
 * empty type and name arrays and a body index of -1. Its part-creation method does nothing, so the
 * reply carries no body.
 */
namespace EmployeeReviews.DeleteTask.DeleteTaskService_ {
    #pragma warning disable 0164
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 0129

    /// <summary>
    ///message type DeleteTask_request implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eInputMessage, "EmployeeReviews.DeleteTask.DeleteTaskService.DeleteTask", new System.Type[] {                typeof(EmployeeReviews.DeleteTask.Reference.DeleteTaskRequest)}, new string[] {                "TaskDetails"}, new System.Type[] {                typeof(__EmployeeReviews_DeleteTask_Reference_DeleteTaskRequest__)}, 0, @"http://tempuri.org/DeleteTask.xsd#DeleteTaskRequest")]
    public sealed class DeleteTask_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Body part of the request; it is assigned in the constructor through
        // __CreatePartWrappers.
        public __EmployeeReviews_DeleteTask_Reference_DeleteTaskRequest__ TaskDetails;
        
        private void __CreatePartWrappers() {
            TaskDetails = new __EmployeeReviews_DeleteTask_Reference_DeleteTaskRequest__(this, "TaskDetails", 0);
            AddPart("TaskDetails", 0, TaskDetails);
        }
        
        public DeleteTask_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }

    /// <summary>
    ///message type DeleteTask_response implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eOutputMessage, "EmployeeReviews.DeleteTask.DeleteTaskService.DeleteTask", new System.Type[] {                }, new string[] {                }, new System.Type[] {                }, -1, @"")]
    public sealed class DeleteTask_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Left empty to match the zero parts in the attribute; adding a part here needs the
        // attribute's type array, name array and body index changed together.
        private void __CreatePartWrappers() {
        }
        
        public DeleteTask_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    #pragma warning restore 0164
    #pragma warning restore 0162
    #pragma warning restore 0219
    #pragma warning restore 0129
}
