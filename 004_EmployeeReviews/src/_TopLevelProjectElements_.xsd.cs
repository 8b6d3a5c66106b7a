/*
 * Declares three message classes, for a list of reviews, a review to process and a review
 * confirmation. Each wraps one schema-typed part named "part" at index 0. Each constructor first
 * passes the message name and context to the base message, then creates the part wrapper and
 * registers it with AddPart. The MessageType attributes tie each class to its schema type and to a
 * root element; the process and confirmation types share one namespace and differ by root name.
 */
namespace EmployeeReviews {
    #pragma warning disable 0164
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 0129

    /// <summary>
    ///message type EmployeeReviews.listOfReviews implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.listOfReviews", new System.Type[] {                typeof(EmployeeReviews.listOfReviews)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_listOfReviews__)}, 0, @"http://EmployeeReviews.listOfReviews#listOfReviews")]
    public sealed class __messagetype_EmployeeReviews_listOfReviews : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Part carrying the review list document; set during construction.
        public __EmployeeReviews_listOfReviews__ part;
        
        // The name "part" and index 0 must match the part name array and body index in the
        // MessageType attribute above.
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_listOfReviews__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        // Base construction comes first because registering a part needs the message already set
        // up with its name and context.
        public __messagetype_EmployeeReviews_listOfReviews(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }

    /// <summary>
    ///message type EmployeeReviews.processReview implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.processReview", new System.Type[] {                typeof(EmployeeReviews.processReview)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_processReview__)}, 0, @"http://EllaVio.HRSystem#processReview")]
    public sealed class __messagetype_EmployeeReviews_processReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Part carrying the processReview document, registered like the other parts under "part"
        // at index 0.
        public __EmployeeReviews_processReview__ part;
        
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_processReview__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        // Same order as the other constructors: base setup, then part creation and registration.
        public __messagetype_EmployeeReviews_processReview(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }

    /// <summary>
    ///message type EmployeeReviews.reviewConfirmationType implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.reviewConfirmationType", new System.Type[] {                typeof(EmployeeReviews.reviewConfirmationType)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_reviewConfirmationType__)}, 0, @"http://EllaVio.HRSystem#reviewConfirmation")]
    public sealed class __messagetype_EmployeeReviews_reviewConfirmationType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // The attribute gives this type's root element as reviewConfirmation, which differs from
        // the class name, so documents carry that root name.
        public __EmployeeReviews_reviewConfirmationType__ part;
        
        private void __CreatePartWrappers() {
            // Wrapper is created against this message and then registered, so the part is
            // reachable both through this field and by name.
            part = new __EmployeeReviews_reviewConfirmationType__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_EmployeeReviews_reviewConfirmationType(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    #pragma warning restore 0164
    #pragma warning restore 0162
    #pragma warning restore 0219
    #pragma warning restore 0129
}
