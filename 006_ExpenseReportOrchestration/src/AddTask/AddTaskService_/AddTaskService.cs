/*
 * Wraps the task request for the AddTask call. The message type has a single part, TaskDetails,
 * bound to the Reference.AddTaskRequest schema through a part-wrapper class. Creating the message
 * builds the wrapper and registers it under the name "TaskDetails" at index 0. The part's schema
 * is one static instance, shared by every part of this type.
 */
namespace ExpenseReportOrchestration.AddTask.AddTaskService_ {
    
    
    /// <summary>
    /// Part wrapper that binds the TaskDetails part to the Reference.AddTaskRequest schema.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __ExpenseReportOrchestration_AddTask_Reference_AddTaskRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Created once when the type is initialised. All parts of this type then hand back this
        /// same schema object.
        /// </summary>
        private static Reference.AddTaskRequest _schema = new Reference.AddTaskRequest();
        
        /// <summary>
        /// Passes the owning message, the part name and the part index straight to the base part.
        /// The message constructor supplies "TaskDetails" and 0.
        /// </summary>
        public __ExpenseReportOrchestration_AddTask_Reference_AddTaskRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Static, so the part's schema is known from the type alone, with no part instance needed.
        /// </summary>
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Request message for the Task System's AddTask with one part, TaskDetails, at index 0:
    /// SubmitReport builds the manager's task in it for WSHelper.AddTask.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.received, "ExpenseReportOrchestration.AddTask.AddTaskService.AddTask", new System.Type[] {
            typeof(Reference.AddTaskRequest)}, new string[] {
            "TaskDetails"}, new System.Type[] {
            typeof(ExpenseReportOrchestration.AddTask.AddTaskService_.__ExpenseReportOrchestration_AddTask_Reference_AddTaskRequest__)}, 0, "http://EllaVio.com/TaskSystem/AddTaskService#AddTaskRequest")]
    public sealed class AddTask_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // The part must be filled, for example through LoadFrom, before the message is used. It is
        // assigned during construction and is not null after that.
        public ExpenseReportOrchestration.AddTask.AddTaskService_.__ExpenseReportOrchestration_AddTask_Reference_AddTaskRequest__ TaskDetails;
        
        // Links the field and the base message's part list to the same wrapper. Code that uses the
        // field and the runtime, which finds parts by name and index, therefore see one part.
        private void __CreatePartWrappers() {
            // Name and index must match the "TaskDetails" entry and the type array in the
            // MessageTypeAttribute.
            this.TaskDetails = new ExpenseReportOrchestration.AddTask.AddTaskService_.__ExpenseReportOrchestration_AddTask_Reference_AddTaskRequest__(this, "TaskDetails", 0);
            // Registers the part under the same name and index that the wrapper was given.
            this.AddPart("TaskDetails", 0, this.TaskDetails);
        }
        
        // Names the message instance and ties it to the orchestration context that owns it.
        public AddTask_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Runs after the base constructor, so the part exists as soon as construction ends.
            this.__CreatePartWrappers();
        }
    }
}
