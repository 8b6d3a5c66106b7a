/*
 * Wraps the singleReviewType schema type as a message with one part named "part" at index 0. The
 * attribute's root element is singleReview, not the type name. The constructor lets the base
 * message take its name and context, then creates and registers the part.
 */
namespace EmployeeReviews {
    /// <summary>
    ///message type EmployeeReviews.singleReviewType implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.singleReviewType", new System.Type[] {                typeof(EmployeeReviews.singleReviewType)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_singleReviewType__)}, 0, @"http://EllaVio.HRSystem#singleReview")]
    public sealed class __messagetype_EmployeeReviews_singleReviewType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __EmployeeReviews_singleReviewType__ part;
        
        // Name "part" and index 0 must match the arrays and body index in the MessageType
        // attribute.
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_singleReviewType__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_EmployeeReviews_singleReviewType(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
