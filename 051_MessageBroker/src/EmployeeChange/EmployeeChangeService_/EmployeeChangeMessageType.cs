/*
 * Defines the request and response message classes for the EmployeeChange request-response
 * operation of the EmployeeChangeService port type. Each constructor passes its name and context
 * to BTXMessage and then builds its part wrappers, so the parts exist as soon as the object does.
 * The request carries a single XSD part bound to the EmployeeChangeRequest schema, and the
 * response declares no parts.
 */
namespace MessageBroker.EmployeeChange.EmployeeChangeService_ {
    
    
    /// <summary>
    /// Request message for the EmployeeChange operation; its one part, EmployeeDetails, carries the
    /// request body in the EllaVio.com namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(((Microsoft.XLANGs.BaseTypes.EXLangSAccess)(1)), ((Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)(1)), "MessageBroker.EmployeeChange.EmployeeChangeService.EmployeeChange", new System.Type[] {
            typeof(MessageBroker.EmployeeChange.Reference.EmployeeChangeRequest)}, new string[] {
            "EmployeeDetails"}, new System.Type[] {
            typeof(__MessageBroker_EmployeeChange_Reference_EmployeeChangeRequest__)}, 0, "http://EllaVio.com/SecuritySystem/EmployeeChangeService#EmployeeChangeRequest")]
    public sealed class EmployeeChange_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

        // Assigned in __CreatePartWrappers, which the constructor calls, so it is set once
        // construction returns.
        public __MessageBroker_EmployeeChange_Reference_EmployeeChangeRequest__ EmployeeDetails;

        private void __CreatePartWrappers() {
            // The part name "EmployeeDetails" and index 0 match the part name and position listed
            // in the class's MessageTypeAttribute.
            EmployeeDetails = new __MessageBroker_EmployeeChange_Reference_EmployeeChangeRequest__(this, "EmployeeDetails", 0);
            this.AddPart("EmployeeDetails", 0, EmployeeDetails);
        }

        public EmployeeChange_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Response message for the same operation; its attribute lists no part types or names, which
    /// is why its __CreatePartWrappers has nothing to create.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(((Microsoft.XLANGs.BaseTypes.EXLangSAccess)(1)), ((Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)(2)), "MessageBroker.EmployeeChange.EmployeeChangeService.EmployeeChange", new System.Type[] {
            }, new string[] {
            }, new System.Type[] {
            }, -1, "")]
    public sealed class EmployeeChange_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

        private void __CreatePartWrappers() {
        }

        public EmployeeChange_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
