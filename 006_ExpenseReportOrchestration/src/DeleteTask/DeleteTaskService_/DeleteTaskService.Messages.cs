namespace ExpenseReportOrchestration.DeleteTask.DeleteTaskService_ {
    
    
    /// <summary>
    /// Part wrapper that binds the TaskDetails part to the Reference.DeleteTaskRequest schema.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __ExpenseReportOrchestration_DeleteTask_Reference_DeleteTaskRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One static schema instance serves every wrapper, so PartSchema returns the same object
        /// each time.
        /// </summary>
        private static Reference.DeleteTaskRequest _schema = new Reference.DeleteTaskRequest();
        
        public __ExpenseReportOrchestration_DeleteTask_Reference_DeleteTaskRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Request message for the DeleteTask operation with one part, TaskDetails, at index 0. The
    /// part name is the parameter name of DeleteTaskService.DeleteTask, and the name, type and
    /// index here must stay in step with __CreatePartWrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.received, "ExpenseReportOrchestration.DeleteTask.DeleteTaskService.DeleteTask", new System.Type[] {
            typeof(Reference.DeleteTaskRequest)}, new string[] {
            "TaskDetails"}, new System.Type[] {
            typeof(ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.__ExpenseReportOrchestration_DeleteTask_Reference_DeleteTaskRequest__)}, 0, "http://tempuri.org/DeleteTask.xsd#DeleteTaskRequest")]
    public sealed class DeleteTask_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Assigned only in __CreatePartWrappers; it stays null until the constructor has run.
        public ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.__ExpenseReportOrchestration_DeleteTask_Reference_DeleteTaskRequest__ TaskDetails;
        
        private void __CreatePartWrappers() {
            this.TaskDetails = new ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.__ExpenseReportOrchestration_DeleteTask_Reference_DeleteTaskRequest__(this, "TaskDetails", 0);
            this.AddPart("TaskDetails", 0, this.TaskDetails);
        }
        
        /// <summary>
        /// The engine builds messages through this constructor, so the part wrappers must be
        /// created here before any part is used.
        /// </summary>
        public DeleteTask_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
