/*
 * Declares nine BizTalk XLANG port types for the employee review process, and each one exposes
 * exactly one operation. Four of them (SaveReview, SubmitReview, VerifyCriteria, VerifyRating) are
 * request-response operations that reply with the review confirmation message type. The other five
 * are one-way operations that carry only the Email message type. Every type follows the same
 * pattern: a static constructor builds an OperationInfo into a static field, OperationsInformation
 * wraps that field in a Hashtable keyed by operation name, and Clone copies an instance through
 * the copy constructor. The operation name in the attribute, in the OperationInfo and in the
 * Hashtable key must stay identical.
 */
namespace EmployeeReviews
{
    using Microsoft.XLANGs.BaseTypes;
    
    /// <summary>
    /// The operation attribute lists the request message type first and the response type second.
    /// The static constructor below passes the same pair, in the same order, to OperationInfo, so a
    /// change to either type must be made in both places.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("SaveReview", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_saveReviewType),
        typeof(__messagetype_EmployeeReviews_reviewConfirmationType)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class SaveReviewPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // The access level here repeats the ePublic value given in PortTypeAttribute, so the two
        // should change together.
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // This field is shared by all instances and is assigned only in the static constructor.
        // The runtime runs that constructor before the field is first read, so readers never see
        // it unset.
        public static Microsoft.XLANGs.Core.OperationInfo SaveReview;
        
        // Hands the port info and the service proxy straight to BTXPortBase, which holds them; the
        // type adds no instance state of its own.
        public SaveReviewPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // The copy constructor exists for Clone and delegates the whole copy to BTXPortBase.
        public SaveReviewPortType(SaveReviewPortType p) : 
                base(p) {
        }
        
        // The copy is built through the derived copy constructor, so callers of PortBase.Clone get
        // a SaveReviewPortType and not a bare base instance.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SaveReviewPortType p = new SaveReviewPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A fresh table is built on each read. A caller that adds or removes entries
                // changes only its own table, although the OperationInfo value inside it is the
                // same shared static object.
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                // The key must equal the name passed to OperationInfo, or a lookup by operation
                // name will miss.
                portOperations["SaveReview"] = SaveReview;
                return portOperations;
            }
        }
        
        // Runs once per type, before any static member is used.
        static SaveReviewPortType() {
            // The arguments are: operation name, message flow, owning port type, request type,
            // response type, and then two empty arrays. RequestResponse requires the non-null
            // response type given here.
            SaveReview = new Microsoft.XLANGs.Core.OperationInfo("SaveReview", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(SaveReviewPortType), typeof(__messagetype_EmployeeReviews_saveReviewType), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// Same shape as SaveReviewPortType: a request-response operation whose request is the
    /// submitReview message and whose reply is the review confirmation type.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("SubmitReview", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_submitReview),
        typeof(__messagetype_EmployeeReviews_reviewConfirmationType)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class SubmitReviewPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Shared, static-constructor-initialized descriptor, as in the class above.
        public static Microsoft.XLANGs.Core.OperationInfo SubmitReview;
        
        public SubmitReviewPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public SubmitReviewPortType(SubmitReviewPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SubmitReviewPortType p = new SubmitReviewPortType(this);
            return p;
        }
        
        // Returns a new single-entry table on each access, keyed by "SubmitReview".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["SubmitReview"] = SubmitReview;
                return portOperations;
            }
        }
        
        static SubmitReviewPortType() {
            // RequestResponse flow with submitReview in and reviewConfirmationType out, matching
            // the type pair in the attribute.
            SubmitReview = new Microsoft.XLANGs.Core.OperationInfo("SubmitReview", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(SubmitReviewPortType), typeof(__messagetype_EmployeeReviews_submitReview), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// A one-way port, so the attribute lists only one message type, the Email request, and no
    /// response.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("SendEmail", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_Email)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class SendEmployeeEmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Each port type has its own static SendEmail field. Two other port types in this
        // namespace use the same operation name without sharing this field.
        public static Microsoft.XLANGs.Core.OperationInfo SendEmail;
        
        public SendEmployeeEmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public SendEmployeeEmailPortType(SendEmployeeEmailPortType p) : 
                base(p) {
        }
        
        // Returns a copy of the derived type, made through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SendEmployeeEmailPortType p = new SendEmployeeEmailPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["SendEmail"] = SendEmail;
                return portOperations;
            }
        }
        
        static SendEmployeeEmailPortType() {
            // OneWay with a null response type. Switching to RequestResponse would also need a
            // response type here and a second type in the attribute.
            SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(SendEmployeeEmailPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// Request-response port whose request is the verifyCriteria message. Its reply is the same
    /// confirmation type used by the save and submit operations.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("VerifyCriteria", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_verifyCriteria),
        typeof(__messagetype_EmployeeReviews_reviewConfirmationType)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class WSVerifyCriteriaPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public static Microsoft.XLANGs.Core.OperationInfo VerifyCriteria;
        
        public WSVerifyCriteriaPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSVerifyCriteriaPortType(WSVerifyCriteriaPortType p) : 
                base(p) {
        }
        
        // Copies the port through the derived copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSVerifyCriteriaPortType p = new WSVerifyCriteriaPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["VerifyCriteria"] = VerifyCriteria;
                return portOperations;
            }
        }
        
        static WSVerifyCriteriaPortType() {
            // Same argument layout as the other request-response operations; only the request type
            // and owning type differ.
            VerifyCriteria = new Microsoft.XLANGs.Core.OperationInfo("VerifyCriteria", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSVerifyCriteriaPortType), typeof(__messagetype_EmployeeReviews_verifyCriteria), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// One-way port that sends an Email message under the operation name NotifyManagerEmail.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("NotifyManagerEmail", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_Email)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class NotifyManagerEmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Static descriptor that the static constructor fills before first use.
        public static Microsoft.XLANGs.Core.OperationInfo NotifyManagerEmail;
        
        public NotifyManagerEmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public NotifyManagerEmailPortType(NotifyManagerEmailPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            NotifyManagerEmailPortType p = new NotifyManagerEmailPortType(this);
            return p;
        }
        
        // Builds a single-entry table, keyed by the operation name, on each access.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["NotifyManagerEmail"] = NotifyManagerEmail;
                return portOperations;
            }
        }
        
        static NotifyManagerEmailPortType() {
            // OneWay flow with a null response type, matching the single-type list in the
            // attribute.
            NotifyManagerEmail = new Microsoft.XLANGs.Core.OperationInfo("NotifyManagerEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(NotifyManagerEmailPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// Follows the same one-way Email pattern as NotifyManagerEmailPortType but under its own
    /// operation name, NotifyHREmail.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("NotifyHREmail", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_Email)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class NotifyHREmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public static Microsoft.XLANGs.Core.OperationInfo NotifyHREmail;
        
        public NotifyHREmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public NotifyHREmailPortType(NotifyHREmailPortType p) : 
                base(p) {
        }
        
        // Returns a new NotifyHREmailPortType copied from this instance.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            NotifyHREmailPortType p = new NotifyHREmailPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["NotifyHREmail"] = NotifyHREmail;
                return portOperations;
            }
        }
        
        static NotifyHREmailPortType() {
            // The owning type argument ties this descriptor to NotifyHREmailPortType even though
            // the message type is shared with other ports.
            NotifyHREmail = new Microsoft.XLANGs.Core.OperationInfo("NotifyHREmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(NotifyHREmailPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// Request-response port whose request is the verifyRating message. It replies with the common
    /// review confirmation type.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("VerifyRating", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_verifyRating),
        typeof(__messagetype_EmployeeReviews_reviewConfirmationType)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class WSVerifyRatingPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Shared across instances and set once by the static constructor.
        public static Microsoft.XLANGs.Core.OperationInfo VerifyRating;
        
        public WSVerifyRatingPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSVerifyRatingPortType(WSVerifyRatingPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSVerifyRatingPortType p = new WSVerifyRatingPortType(this);
            return p;
        }
        
        // New single-entry table per read, keyed by "VerifyRating".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["VerifyRating"] = VerifyRating;
                return portOperations;
            }
        }
        
        static WSVerifyRatingPortType() {
            // RequestResponse flow; the request and response types match the attribute's list in
            // the same order.
            VerifyRating = new Microsoft.XLANGs.Core.OperationInfo("VerifyRating", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSVerifyRatingPortType), typeof(__messagetype_EmployeeReviews_verifyRating), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// Declares the operation name SendEmail, which SendEmployeeEmailPortType and
    /// SendHREmailPortType also use. The operations stay distinct because each descriptor records
    /// its own owning type.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("SendEmail", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_Email)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class SendManagerEmailPortPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // This static field is separate from the equally named fields on the other SendEmail port
        // types.
        public static Microsoft.XLANGs.Core.OperationInfo SendEmail;
        
        public SendManagerEmailPortPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public SendManagerEmailPortPortType(SendManagerEmailPortPortType p) : 
                base(p) {
        }
        
        // Clones into the same derived type through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SendManagerEmailPortPortType p = new SendManagerEmailPortPortType(this);
            return p;
        }
        
        // Keyed by "SendEmail", so the tables from the three SendEmail port types share a key but
        // hold different descriptors.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["SendEmail"] = SendEmail;
                return portOperations;
            }
        }
        
        static SendManagerEmailPortPortType() {
            // OneWay with a null response type, like every Email-carrying operation in this
            // namespace.
            SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(SendManagerEmailPortPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[0], new string[0]);
        }
    }
    
    /// <summary>
    /// The third one-way port with an operation named SendEmail. It carries the same Email message
    /// type.
    /// </summary>
    [PortTypeAttribute(EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("SendEmail", 
    new System.Type[] {
        typeof(__messagetype_EmployeeReviews_Email)}, 
    new string[] {
    })]
    [System.SerializableAttribute()]
    public sealed class SendHREmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Owned by this type alone and assigned by its static constructor.
        public static Microsoft.XLANGs.Core.OperationInfo SendEmail;
        
        public SendHREmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public SendHREmailPortType(SendHREmailPortType p) : 
                base(p) {
        }
        
        // Produces a SendHREmailPortType copy through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SendHREmailPortType p = new SendHREmailPortType(this);
            return p;
        }
        
        // Builds a new single-entry table on each access, keyed by the operation name.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable portOperations = new System.Collections.Hashtable();
                portOperations["SendEmail"] = SendEmail;
                return portOperations;
            }
        }
        
        static SendHREmailPortType() {
            // Passing typeof(SendHREmailPortType) as the owner keeps this descriptor apart from
            // the other SendEmail operations that use the same name.
            SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(SendHREmailPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[0], new string[0]);
        }
    }
}
