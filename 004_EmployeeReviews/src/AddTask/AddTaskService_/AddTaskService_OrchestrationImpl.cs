/*
 * Defines the two message classes and the port class for a request-response operation that adds a
 * task. Each message class builds one typed part wrapper in its constructor and registers it with
 * the base message under a fixed name and index. The MessageType attributes tie each class to the
 * operation name, the part's schema type and its root element. The port class publishes the
 * operation as a static OperationInfo that pairs the request and response types. Its copy
 * constructor and Clone let the engine duplicate a port instance while keeping the derived type.
 */
namespace EmployeeReviews.AddTask.AddTaskService_ {
    #pragma warning disable 0164
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 0129

    /// <summary>
    ///message type AddTask_request implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eInputMessage, "EmployeeReviews.AddTask.AddTaskService.AddTask", new System.Type[] {                typeof(EmployeeReviews.AddTask.Reference.AddTaskRequest)}, new string[] {                "TaskDetails"}, new System.Type[] {                typeof(__EmployeeReviews_AddTask_Reference_AddTaskRequest__)}, 0, @"http://EllaVio.com/TaskSystem/AddTaskService#AddTaskRequest")]
    public sealed class AddTask_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Holds the request body; it stays null until __CreatePartWrappers runs from the
        // constructor.
        public __EmployeeReviews_AddTask_Reference_AddTaskRequest__ TaskDetails;
        
        // The name "TaskDetails" and index 0 passed here must match the part name array and body
        // index in the MessageType attribute, so the registered part lines up with the declared
        // metadata.
        private void __CreatePartWrappers() {
            TaskDetails = new __EmployeeReviews_AddTask_Reference_AddTaskRequest__(this, "TaskDetails", 0);
            AddPart("TaskDetails", 0, TaskDetails);
        }
        
        public AddTask_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Runs only after the base constructor has taken the message name and context, which
            // AddPart relies on.
            __CreatePartWrappers();
        }
    }

    /// <summary>
    ///message type AddTask_response implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eOutputMessage, "EmployeeReviews.AddTask.AddTaskService.AddTask", new System.Type[] {                typeof(EmployeeReviews.AddTask.Reference.AddTaskResponse)}, new string[] {                "AddTaskResult"}, new System.Type[] {                typeof(__EmployeeReviews_AddTask_Reference_AddTaskResponse__)}, 0, @"http://EllaVio.com/TaskSystem/AddTaskService#AddTaskResponse")]
    public sealed class AddTask_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Response counterpart of TaskDetails, registered as "AddTaskResult" at index 0 to match
        // the attribute.
        public __EmployeeReviews_AddTask_Reference_AddTaskResponse__ AddTaskResult;
        
        private void __CreatePartWrappers() {
            AddTaskResult = new __EmployeeReviews_AddTask_Reference_AddTaskResponse__(this, "AddTaskResult", 0);
            AddPart("AddTaskResult", 0, AddTaskResult);
        }
        
        public AddTask_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }

    /// <summary>
    ///port type AddTaskService implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperation("AddTask", new System.Type[] {                typeof(AddTask_request),                typeof(AddTask_response)}, new string[] {                })]
    [Microsoft.XLANGs.BaseTypes.PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyName(typeof(EmployeeReviews.AddTask.AddTaskService))]
    public sealed class AddTaskService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // RequestResponse flow pairs the request type going in with the response type coming back;
        // the two empty arrays declare no fault messages.
        public static Microsoft.XLANGs.Core.OperationInfo AddTask = new Microsoft.XLANGs.Core.OperationInfo("AddTask", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(AddTaskService), typeof(AddTask_request), typeof(AddTask_response), new System.Type[0] {                }, new string[0] {                });
        
        // Builds a new Hashtable on every read, so adding or removing keys in a returned table has
        // no effect on later reads, though the AddTask value inside is the shared static instance.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable tempHashTable = new System.Collections.Hashtable();
                tempHashTable["AddTask"] = AddTask;
                return tempHashTable;
            }
        }
        
        public AddTaskService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor used by Clone; all copying of port state is left to the base class.
        public AddTaskService(AddTaskService p) : 
                base(p) {
        }
        
        // Returns a new AddTaskService built from this instance, so the copy keeps this derived
        // type rather than a bare PortBase.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            AddTaskService clonedProxy = new AddTaskService(this);
            return clonedProxy;
        }
    }
    #pragma warning restore 0164
    #pragma warning restore 0162
    #pragma warning restore 0219
    #pragma warning restore 0129
}
