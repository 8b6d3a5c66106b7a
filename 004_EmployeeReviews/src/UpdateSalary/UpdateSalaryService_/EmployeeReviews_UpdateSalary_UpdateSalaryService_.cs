/*
 * Declares the message types for an UpdateSalary request-response operation: a request with one
 * XML part, UpdateRequest, and a response with no parts. The wrapper class binds that part to the
 * Reference.UpdateSalaryRequest schema through one shared static instance. Each message creates
 * its part wrappers in its constructor, so its parts are registered as soon as the message is
 * built.
 */
namespace EmployeeReviews.UpdateSalary.UpdateSalaryService_ {
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// Ties the UpdateRequest part to its schema. Every instance shares one static schema object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_UpdateSalary_Reference_UpdateSalaryRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Created once when the type is first used. PartSchema returns this same object on every
        /// call.
        /// </summary>
        private static Reference.UpdateSalaryRequest _schema = new Reference.UpdateSalaryRequest();
        
        public __EmployeeReviews_UpdateSalary_Reference_UpdateSalaryRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// First message kind of the UpdateSalary operation. It has one part named UpdateRequest, typed
    /// by Reference.UpdateSalaryRequest and wrapped by the class above, at index 0.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eFirstKind, "EmployeeReviews.UpdateSalary.UpdateSalaryService.UpdateSalary", new System.Type[] {
                typeof(Reference.UpdateSalaryRequest)}, new string[] {
                "UpdateRequest"}, new System.Type[] {
                typeof(__EmployeeReviews_UpdateSalary_Reference_UpdateSalaryRequest__)}, 0, "http://EllaVio.com/PayrollSystem/UpdateSalaryService#UpdateSalaryRequest")]
    [System.SerializableAttribute()]
    public sealed class UpdateSalary_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __EmployeeReviews_UpdateSalary_Reference_UpdateSalaryRequest__ UpdateRequest;
        
        // The name and index passed here are the same as in the MessageType attribute. AddPart
        // registers the wrapper with the base message under that name.
        private void __CreatePartWrappers() {
            this.UpdateRequest = new __EmployeeReviews_UpdateSalary_Reference_UpdateSalaryRequest__(this, "UpdateRequest", 0);
            this.AddPart("UpdateRequest", 0, UpdateRequest);
        }
        
        public UpdateSalary_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// The second message kind has empty part lists and an index that evaluates to -1, in keeping
    /// with having no parts.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eSecondKind, "EmployeeReviews.UpdateSalary.UpdateSalaryService.UpdateSalary", new System.Type[0], new string[0], new System.Type[0], 0 - 1, "")]
    [System.SerializableAttribute()]
    public sealed class UpdateSalary_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        /// <summary>
        /// Empty because the response has no parts. It is still called from the constructor, like
        /// the request's.
        /// </summary>
        private void __CreatePartWrappers() {
        }
        
        public UpdateSalary_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
