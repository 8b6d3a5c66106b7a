/*
 * Wraps the getReviews schema type as a message with a single part named "part" at index 0, so
 * orchestrations can handle getReviews documents as messages. The constructor passes the name and
 * context to the base message before creating and registering the part wrapper.
 */
namespace EmployeeReviews {
    /// <summary>
    ///message type EmployeeReviews.getReviews implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.getReviews", new System.Type[] {                typeof(EmployeeReviews.getReviews)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_getReviews__)}, 0, @"http://EllaVio.com/HRSystem#getReviews")]
    public sealed class __messagetype_EmployeeReviews_getReviews : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __EmployeeReviews_getReviews__ part;
        
        // Name "part" and index 0 must match the part name array and body index in the attribute.
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_getReviews__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_EmployeeReviews_getReviews(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
