/*
 * Declares the contracts an orchestration uses to exchange messages with outside systems: ten port
 * types that each expose a single operation, and six message types that each carry one
 * schema-typed part. A port type pairs an operation name with a one-way or request-response flow
 * and its message types, and publishes that pairing through a static OperationInfo and an
 * OperationsInformation table keyed by the operation name. A message type has two layers: an
 * XSDPart subclass that ties the part to one shared schema instance, and a BTXMessage subclass
 * whose constructor creates that part and registers it as "part" at index 0.
 */
namespace EmployeeReviews {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    

/// <summary>
/// Marks the class as a public port type with one operation, BonusPaid, listing only its request
/// message type because the operation is one-way and has no reply.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("BonusPaid", new System.Type[] { typeof(__messagetype_EmployeeReviews_BonusPaidMessage) }, new string[] { })]
[Serializable()]
public sealed class WSBonusPaidPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    // Repeats the ePublic access given in PortTypeAttribute; being readonly, it cannot be
    // reassigned after type initialization.
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Static descriptor shared by every instance of this port: one-way flow, BonusPaidMessage as
    // the request, and null as the response type because a one-way operation returns nothing. The
    // operation name string must stay equal to the one in PortTypeOperationAttribute and the
    // OperationsInformation key.
    public static Microsoft.XLANGs.Core.OperationInfo BonusPaid = new Microsoft.XLANGs.Core.OperationInfo("BonusPaid", System.Web.Services.Description.OperationFlow.OneWay, typeof(WSBonusPaidPortType), typeof(__messagetype_EmployeeReviews_BonusPaidMessage), null, new System.Type[] {                                                                    }, new string[] {                                                                                                                                                                                                                                                               });

    // Hands portInfo and the service proxy to the base unchanged; the class adds no fields, so all
    // per-port state lives in BTXPortBase.
    public WSBonusPaidPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    // Copy constructor used by Clone; with no fields of its own, what gets copied is decided
    // entirely by the base.
    public WSBonusPaidPortType(WSBonusPaidPortType p) : 
            base(p) {
    }

    // Builds the copy through the copy constructor so the result keeps the concrete
    // WSBonusPaidPortType type, even though it is returned as PortBase.
    public override Microsoft.XLANGs.Core.PortBase Clone() {
        WSBonusPaidPortType retVal = new WSBonusPaidPortType(this);
        return retVal;
    }

    // Creates a new Hashtable on every read, mapping the name "BonusPaid" to the static
    // descriptor. Callers that add or remove entries change only their own table, but the
    // OperationInfo object inside is the same shared instance for all readers.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["BonusPaid"] = EmployeeReviews.WSBonusPaidPortType.BonusPaid;
            return os;
        }
    }
}

/// <summary>
/// Part wrapper that binds a message part to the rateReview schema; the constructor passes the
/// owning message, part name and index to the base without checking them.
/// </summary>
[Serializable()]
public sealed class __EmployeeReviews_rateReview__ : Microsoft.XLANGs.Core.XSDPart {

    public __EmployeeReviews_rateReview__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
            base(msg, name, index) {
    }

    /// <summary>
    /// Static, so one rateReview schema object is created when the class initializes and every part
    /// of this kind shares it.
    /// </summary>
    private static rateReview _schema = new rateReview();

    /// <summary>
    /// Returns the shared schema typed as SchemaBase; each call yields the same object.
    /// </summary>
    public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
        get {
            return EmployeeReviews.__EmployeeReviews_rateReview__._schema;
        }
    }
}

/// <summary>
/// Declares message type "EmployeeReviews.rateReview" with one part. The three arrays line up by
/// position, so schema rateReview, part name "part" and wrapper __EmployeeReviews_rateReview__ all
/// describe position 0. The last string joins the schema's namespace and root element with '#'.
/// </summary>
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.rateReview", new System.Type[] { typeof(rateReview) }, new string[] { "part" }, new System.Type[] { typeof(__EmployeeReviews_rateReview__) }, 0, "http://EmployeeReviews.rateReview#rateReview")]
[Serializable()]
public sealed class __messagetype_EmployeeReviews_rateReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

    // Assigned during construction by __CreatePartWrappers; code using the message reaches the
    // part's content through this field.
    public __EmployeeReviews_rateReview__ part;

    // Creates the single wrapper and registers it with AddPart, using the same name "part" and
    // index 0 that the MessageTypeAttribute lists, so the field and the registered part are the
    // same object.
    private void __CreatePartWrappers() {
        this.part = new EmployeeReviews.__EmployeeReviews_rateReview__(this, "part", 0);
        this.AddPart("part", 0, this.part);
    }

    // The base constructor runs first, then the part is created, so part is non-null once
    // construction returns.
    public __messagetype_EmployeeReviews_rateReview(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
            base(msgName, ctx) {
        this.__CreatePartWrappers();
    }
}

/// <summary>
/// GetReview is request-response, so the attribute lists two message types in order: the request
/// getReview first, the response singleReviewType second.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GetReview", new System.Type[] { typeof(__messagetype_EmployeeReviews_getReview), typeof(__messagetype_EmployeeReviews_singleReviewType) }, new string[] { })]
[Serializable()]
public sealed class GetReviewPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Request-response descriptor: getReview goes out and singleReviewType comes back. Unlike the
    // one-way operations in this namespace, the fifth argument is a real response type rather than
    // null.
    public static Microsoft.XLANGs.Core.OperationInfo GetReview = new Microsoft.XLANGs.Core.OperationInfo("GetReview", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(GetReviewPortType), typeof(__messagetype_EmployeeReviews_getReview), typeof(__messagetype_EmployeeReviews_singleReviewType), new System.Type[] {                                                                                                                                                                             }, new string[] {                                                                                                                                                                                                                                                                                                                                             });

    public GetReviewPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    // Copy constructor relied on by Clone; copying is left to the base as with the other port
    // types.
    public GetReviewPortType(GetReviewPortType p) : 
            base(p) {
    }

    // Returns a GetReviewPortType copy so callers holding a PortBase still get this concrete type.
    public override Microsoft.XLANGs.Core.PortBase Clone() {
        GetReviewPortType retVal = new GetReviewPortType(this);
        return retVal;
    }

    // Single-entry table keyed "GetReview", rebuilt on every read; the key must match the
    // OperationInfo name.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["GetReview"] = EmployeeReviews.GetReviewPortType.GetReview;
            return os;
        }
    }
}

/// <summary>
/// Part wrapper for the SalaryUpdatedMessage schema, built the same way as the rateReview wrapper.
/// </summary>
[Serializable()]
public sealed class __EmployeeReviews_SalaryUpdatedMessage__ : Microsoft.XLANGs.Core.XSDPart {

    public __EmployeeReviews_SalaryUpdatedMessage__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
            base(msg, name, index) {
    }

    /// <summary>
    /// One SalaryUpdatedMessage schema instance, created once and shared by every wrapper of this
    /// type.
    /// </summary>
    private static SalaryUpdatedMessage _schema = new SalaryUpdatedMessage();

    /// <summary>
    /// Returns the shared schema object for this part type.
    /// </summary>
    public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
        get {
            return EmployeeReviews.__EmployeeReviews_SalaryUpdatedMessage__._schema;
        }
    }
}

/// <summary>
/// The root element in the last string is UpdateNotification, not SalaryUpdatedMessage, so the
/// document's root name need not match the class or type name. This message type is the one the
/// SalaryUpdated operation carries.
/// </summary>
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.SalaryUpdatedMessage", new System.Type[] { typeof(SalaryUpdatedMessage) }, new string[] { "part" }, new System.Type[] { typeof(__EmployeeReviews_SalaryUpdatedMessage__) }, 0, "http://EmployeeReviews.SalaryUpdated#UpdateNotification")]
[Serializable()]
public sealed class __messagetype_EmployeeReviews_SalaryUpdatedMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

    // Set by __CreatePartWrappers; holds the single SalaryUpdatedMessage part.
    public __EmployeeReviews_SalaryUpdatedMessage__ part;

    // Registers the part under "part" at index 0, matching the part name and position listed in
    // the attribute above.
    private void __CreatePartWrappers() {
        this.part = new EmployeeReviews.__EmployeeReviews_SalaryUpdatedMessage__(this, "part", 0);
        this.AddPart("part", 0, this.part);
    }

    // Calls __CreatePartWrappers only after the base constructor has finished, so the part exists
    // before the message is used.
    public __messagetype_EmployeeReviews_SalaryUpdatedMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
            base(msgName, ctx) {
        this.__CreatePartWrappers();
    }
}

/// <summary>
/// Part wrapper for the saveReviewType schema; the constructor does nothing beyond the base call.
/// </summary>
[Serializable()]
public sealed class __EmployeeReviews_saveReviewType__ : Microsoft.XLANGs.Core.XSDPart {

    public __EmployeeReviews_saveReviewType__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
            base(msg, name, index) {
    }

    /// <summary>
    /// Shared saveReviewType schema instance, created once for the class.
    /// </summary>
    private static saveReviewType _schema = new saveReviewType();

    public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
        get {
            return EmployeeReviews.__EmployeeReviews_saveReviewType__._schema;
        }
    }
}

/// <summary>
/// The root identifier uses a namespace that does not follow the EmployeeReviews pattern of the
/// other message types, and a root element saveReview instead of saveReviewType. This string and
/// the saveReviewType schema describe the same document, so a change to the schema's namespace or
/// root belongs here as well.
/// </summary>
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.saveReviewType", new System.Type[] { typeof(saveReviewType) }, new string[] { "part" }, new System.Type[] { typeof(__EmployeeReviews_saveReviewType__) }, 0, "http://EllaVio.HRSystem#saveReview")]
[Serializable()]
public sealed class __messagetype_EmployeeReviews_saveReviewType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

    // Holds the saveReviewType part created during construction.
    public __EmployeeReviews_saveReviewType__ part;

    // Creates the wrapper and adds it under "part" at index 0, the values the attribute lists.
    private void __CreatePartWrappers() {
        this.part = new EmployeeReviews.__EmployeeReviews_saveReviewType__(this, "part", 0);
        this.AddPart("part", 0, this.part);
    }

    // Base constructor first, then part creation, as in the other message types.
    public __messagetype_EmployeeReviews_saveReviewType(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
            base(msgName, ctx) {
        this.__CreatePartWrappers();
    }
}

/// <summary>
/// GetReviews is request-response: getReviews is the request and listOfReviews the response, in
/// that order.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GetReviews", new System.Type[] { typeof(__messagetype_EmployeeReviews_getReviews), typeof(__messagetype_EmployeeReviews_listOfReviews) }, new string[] { })]
[Serializable()]
public sealed class WSGetReviewsPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Descriptor for GetReviews; the response type listOfReviews appears as the fifth argument
    // because the flow is RequestResponse.
    public static Microsoft.XLANGs.Core.OperationInfo GetReviews = new Microsoft.XLANGs.Core.OperationInfo("GetReviews", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSGetReviewsPortType), typeof(__messagetype_EmployeeReviews_getReviews), typeof(__messagetype_EmployeeReviews_listOfReviews), new System.Type[] {                                                                                                                                                                                        }, new string[] {                                                                                                                                                                                                                                                                                                                                                        });

    public WSGetReviewsPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    // Copy constructor used by Clone; no fields are copied here.
    public WSGetReviewsPortType(WSGetReviewsPortType p) : 
            base(p) {
    }

    public override Microsoft.XLANGs.Core.PortBase Clone() {
        // Copies through the copy constructor to keep the WSGetReviewsPortType type.
        WSGetReviewsPortType retVal = new WSGetReviewsPortType(this);
        return retVal;
    }

    // New table on each read with the single key "GetReviews" pointing at the shared descriptor.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["GetReviews"] = EmployeeReviews.WSGetReviewsPortType.GetReviews;
            return os;
        }
    }
}

/// <summary>
/// Part wrapper for the submitReview schema, structured like the other XSDPart classes here.
/// </summary>
[Serializable()]
public sealed class __EmployeeReviews_submitReview__ : Microsoft.XLANGs.Core.XSDPart {

    public __EmployeeReviews_submitReview__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
            base(msg, name, index) {
    }

    /// <summary>
    /// Static submitReview schema shared by all instances of this wrapper.
    /// </summary>
    private static submitReview _schema = new submitReview();

    public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
        get {
            return EmployeeReviews.__EmployeeReviews_submitReview__._schema;
        }
    }
}

/// <summary>
/// Declares "EmployeeReviews.submitReview"; namespace and root element are joined with '#' in the
/// last string, and the root element has the same name as the type.
/// </summary>
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.submitReview", new System.Type[] { typeof(submitReview) }, new string[] { "part" }, new System.Type[] { typeof(__EmployeeReviews_submitReview__) }, 0, "http://EmployeeReviews.submitReview#submitReview")]
[Serializable()]
public sealed class __messagetype_EmployeeReviews_submitReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

    // The single submitReview part, assigned in __CreatePartWrappers.
    public __EmployeeReviews_submitReview__ part;

    // Registers the part under the same name and index that the attribute lists.
    private void __CreatePartWrappers() {
        this.part = new EmployeeReviews.__EmployeeReviews_submitReview__(this, "part", 0);
        this.AddPart("part", 0, this.part);
    }

    // Part creation follows the base call, so part is ready when the constructor returns.
    public __messagetype_EmployeeReviews_submitReview(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
            base(msgName, ctx) {
        this.__CreatePartWrappers();
    }
}

/// <summary>
/// ProcessReview takes processReview and replies with reviewConfirmationType, the same response
/// type that RateReview and SaveReview use.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("ProcessReview", new System.Type[] { typeof(__messagetype_EmployeeReviews_processReview), typeof(__messagetype_EmployeeReviews_reviewConfirmationType) }, new string[] { })]
[Serializable()]
public sealed class WSProcessReviewPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Request-response descriptor whose response type is shared with RateReview and SaveReview, so
    // all three operations return the same confirmation message type.
    public static Microsoft.XLANGs.Core.OperationInfo ProcessReview = new Microsoft.XLANGs.Core.OperationInfo("ProcessReview", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSProcessReviewPortType), typeof(__messagetype_EmployeeReviews_processReview), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[] {                                                                                                                                                                                                          }, new string[] {                                                                                                                                                                                                                                                                                                                                                                           });

    public WSProcessReviewPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public WSProcessReviewPortType(WSProcessReviewPortType p) : 
            base(p) {
    }

    // Returns a WSProcessReviewPortType copy built by the copy constructor.
    public override Microsoft.XLANGs.Core.PortBase Clone() {
        WSProcessReviewPortType retVal = new WSProcessReviewPortType(this);
        return retVal;
    }

    // Per-read table with the single key "ProcessReview".
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["ProcessReview"] = EmployeeReviews.WSProcessReviewPortType.ProcessReview;
            return os;
        }
    }
}

/// <summary>
/// Part wrapper for the verifyCriteria schema.
/// </summary>
[Serializable()]
public sealed class __EmployeeReviews_verifyCriteria__ : Microsoft.XLANGs.Core.XSDPart {

    public __EmployeeReviews_verifyCriteria__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
            base(msg, name, index) {
    }

    /// <summary>
    /// One verifyCriteria schema object for the whole class.
    /// </summary>
    private static verifyCriteria _schema = new verifyCriteria();

    public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
        get {
            return EmployeeReviews.__EmployeeReviews_verifyCriteria__._schema;
        }
    }
}

/// <summary>
/// Declares "EmployeeReviews.verifyCriteria" with its single part at position 0; the root element
/// in the last string matches the type name.
/// </summary>
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.verifyCriteria", new System.Type[] { typeof(verifyCriteria) }, new string[] { "part" }, new System.Type[] { typeof(__EmployeeReviews_verifyCriteria__) }, 0, "http://EmployeeReviews.verifyCriteria#verifyCriteria")]
[Serializable()]
public sealed class __messagetype_EmployeeReviews_verifyCriteria : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

    // Holds the verifyCriteria part once the constructor has run.
    public __EmployeeReviews_verifyCriteria__ part;

    // Adds the part as "part" at index 0, in line with the attribute above.
    private void __CreatePartWrappers() {
        this.part = new EmployeeReviews.__EmployeeReviews_verifyCriteria__(this, "part", 0);
        this.AddPart("part", 0, this.part);
    }

    // Creates the part only after the base constructor, as in the other message types.
    public __messagetype_EmployeeReviews_verifyCriteria(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
            base(msgName, ctx) {
        this.__CreatePartWrappers();
    }
}

/// <summary>
/// One-way port type whose only operation is SendEmail carrying the Email message type. Two other
/// port types declare the same operation name and message type; they stay separate types.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SendEmail", new System.Type[] { typeof(__messagetype_EmployeeReviews_Email) }, new string[] { })]
[Serializable()]
public sealed class EmployeeSalaryChangePortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Names EmployeeSalaryChangePortType as the owning type, so this descriptor is a separate
    // object from the SendEmail descriptors of the other email port types even though name, flow
    // and message type are the same.
    public static Microsoft.XLANGs.Core.OperationInfo SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(EmployeeSalaryChangePortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[] {                                                                                                                                                                             }, new string[] {                                                                                                                                                                                                                                                                                                                                             });

    public EmployeeSalaryChangePortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public EmployeeSalaryChangePortType(EmployeeSalaryChangePortType p) : 
            base(p) {
    }

    // Clone returns an EmployeeSalaryChangePortType built by the copy constructor.
    public override Microsoft.XLANGs.Core.PortBase Clone() {
        EmployeeSalaryChangePortType retVal = new EmployeeSalaryChangePortType(this);
        return retVal;
    }

    // The key "SendEmail" also appears in two other port types, but each table is built per class
    // from that class's own field, so the entries never share a table.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["SendEmail"] = EmployeeReviews.EmployeeSalaryChangePortType.SendEmail;
            return os;
        }
    }
}

/// <summary>
/// Same SendEmail operation and Email message type as EmployeeSalaryChangePortType, declared as a
/// distinct port type.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SendEmail", new System.Type[] { typeof(__messagetype_EmployeeReviews_Email) }, new string[] { })]
[Serializable()]
public sealed class EmployeeBonusPaymentPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Its own one-way descriptor: null response type, request type Email, owner
    // EmployeeBonusPaymentPortType.
    public static Microsoft.XLANGs.Core.OperationInfo SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(EmployeeBonusPaymentPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[] {                                                                                                                                                                            }, new string[] {                                                                                                                                                                                                                                                                                                                                            });

    public EmployeeBonusPaymentPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public EmployeeBonusPaymentPortType(EmployeeBonusPaymentPortType p) : 
            base(p) {
    }

    // Keeps the concrete EmployeeBonusPaymentPortType type when copying.
    public override Microsoft.XLANGs.Core.PortBase Clone() {
        EmployeeBonusPaymentPortType retVal = new EmployeeBonusPaymentPortType(this);
        return retVal;
    }

    // Returns a fresh table mapping "SendEmail" to this class's own descriptor, not to the other
    // email port types' descriptors.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["SendEmail"] = EmployeeReviews.EmployeeBonusPaymentPortType.SendEmail;
            return os;
        }
    }
}

/// <summary>
/// Part wrapper for the verifyRating schema.
/// </summary>
[Serializable()]
public sealed class __EmployeeReviews_verifyRating__ : Microsoft.XLANGs.Core.XSDPart {

    public __EmployeeReviews_verifyRating__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
            base(msg, name, index) {
    }

    /// <summary>
    /// Single shared verifyRating schema instance.
    /// </summary>
    private static verifyRating _schema = new verifyRating();

    public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
        get {
            return EmployeeReviews.__EmployeeReviews_verifyRating__._schema;
        }
    }
}

/// <summary>
/// Declares "EmployeeReviews.verifyRating" with one part; the three parallel arrays each hold
/// exactly one entry for position 0.
/// </summary>
[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.verifyRating", new System.Type[] { typeof(verifyRating) }, new string[] { "part" }, new System.Type[] { typeof(__EmployeeReviews_verifyRating__) }, 0, "http://EmployeeReviews.verifyRating#verifyRating")]
[Serializable()]
public sealed class __messagetype_EmployeeReviews_verifyRating : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

    // The verifyRating part, assigned during construction.
    public __EmployeeReviews_verifyRating__ part;

    // Registers the part with the name and index the attribute declares.
    private void __CreatePartWrappers() {
        this.part = new EmployeeReviews.__EmployeeReviews_verifyRating__(this, "part", 0);
        this.AddPart("part", 0, this.part);
    }

    // The base call comes first, then part creation, so part is non-null afterwards.
    public __messagetype_EmployeeReviews_verifyRating(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
            base(msgName, ctx) {
        this.__CreatePartWrappers();
    }
}

/// <summary>
/// RateReview takes a rateReview message and replies with reviewConfirmationType.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("RateReview", new System.Type[] { typeof(__messagetype_EmployeeReviews_rateReview), typeof(__messagetype_EmployeeReviews_reviewConfirmationType) }, new string[] { })]
[Serializable()]
public sealed class WSRateReviewPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Request-response descriptor pairing the rateReview message type declared above with the
    // shared confirmation response.
    public static Microsoft.XLANGs.Core.OperationInfo RateReview = new Microsoft.XLANGs.Core.OperationInfo("RateReview", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSRateReviewPortType), typeof(__messagetype_EmployeeReviews_rateReview), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[] {                                                                                                                                                                                                        }, new string[] {                                                                                                                                                                                                                                                                                                                                                                         });

    public WSRateReviewPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public WSRateReviewPortType(WSRateReviewPortType p) : 
            base(p) {
    }

    public override Microsoft.XLANGs.Core.PortBase Clone() {
        // Copies through the copy constructor so the type stays WSRateReviewPortType.
        WSRateReviewPortType retVal = new WSRateReviewPortType(this);
        return retVal;
    }

    // Per-read table holding only "RateReview".
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["RateReview"] = EmployeeReviews.WSRateReviewPortType.RateReview;
            return os;
        }
    }
}

/// <summary>
/// The third one-way SendEmail port type with the Email message type, separate from the
/// salary-change and bonus-payment ones.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SendEmail", new System.Type[] { typeof(__messagetype_EmployeeReviews_Email) }, new string[] { })]
[Serializable()]
public sealed class RateReviewSendEmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Descriptor owned by RateReviewSendEmailPortType; the response type is null because the flow
    // is one-way.
    public static Microsoft.XLANGs.Core.OperationInfo SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(RateReviewSendEmailPortType), typeof(__messagetype_EmployeeReviews_Email), null, new System.Type[] {                                                                                                                                                                             }, new string[] {                                                                                                                                                                                                                                                                                                                                               });

    public RateReviewSendEmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public RateReviewSendEmailPortType(RateReviewSendEmailPortType p) : 
            base(p) {
    }

    public override Microsoft.XLANGs.Core.PortBase Clone() {
        RateReviewSendEmailPortType retVal = new RateReviewSendEmailPortType(this);
        return retVal;
    }

    // Fresh table with the single key "SendEmail" pointing at this class's descriptor.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["SendEmail"] = EmployeeReviews.RateReviewSendEmailPortType.SendEmail;
            return os;
        }
    }
}

/// <summary>
/// One-way operation SalaryUpdated whose only message is the SalaryUpdatedMessage type declared
/// above.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SalaryUpdated", new System.Type[] { typeof(__messagetype_EmployeeReviews_SalaryUpdatedMessage) }, new string[] { })]
[Serializable()]
public sealed class WSSalaryUpdatedPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // One-way descriptor for SalaryUpdated: request type SalaryUpdatedMessage, null response type.
    public static Microsoft.XLANGs.Core.OperationInfo SalaryUpdated = new Microsoft.XLANGs.Core.OperationInfo("SalaryUpdated", System.Web.Services.Description.OperationFlow.OneWay, typeof(WSSalaryUpdatedPortType), typeof(__messagetype_EmployeeReviews_SalaryUpdatedMessage), null, new System.Type[] {                                                                                                                                                                                              }, new string[] {                                                                                                                                                                                                                                                                                                                                                             });

    public WSSalaryUpdatedPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public WSSalaryUpdatedPortType(WSSalaryUpdatedPortType p) : 
            base(p) {
    }

    public override Microsoft.XLANGs.Core.PortBase Clone() {
        // Returns a copy that keeps the WSSalaryUpdatedPortType type.
        WSSalaryUpdatedPortType retVal = new WSSalaryUpdatedPortType(this);
        return retVal;
    }

    // Builds a table with the single key "SalaryUpdated" on every read.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["SalaryUpdated"] = EmployeeReviews.WSSalaryUpdatedPortType.SalaryUpdated;
            return os;
        }
    }
}

/// <summary>
/// Port type whose operation is named SaveReview: saveReviewType is the request and
/// reviewConfirmationType the reply.
/// </summary>
[Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SaveReview", new System.Type[] { typeof(__messagetype_EmployeeReviews_saveReviewType), typeof(__messagetype_EmployeeReviews_reviewConfirmationType) }, new string[] { })]
[Serializable()]
public sealed class WSSaveReviewBPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
    public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;

    // Request-response descriptor owned by WSSaveReviewBPortType. The operation name SaveReview
    // differs from the class name, so lookups go by this string.
    public static Microsoft.XLANGs.Core.OperationInfo SaveReview = new Microsoft.XLANGs.Core.OperationInfo("SaveReview", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSSaveReviewBPortType), typeof(__messagetype_EmployeeReviews_saveReviewType), typeof(__messagetype_EmployeeReviews_reviewConfirmationType), new System.Type[] {                                                                                                                                                                                                        }, new string[] {                                                                                                                                                                                                                                                                                                                                                                         });

    public WSSaveReviewBPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
            base(portInfo, s) {
    }

    public WSSaveReviewBPortType(WSSaveReviewBPortType p) : 
            base(p) {
    }

    // Copies through the copy constructor to keep the WSSaveReviewBPortType type.
    public override Microsoft.XLANGs.Core.PortBase Clone() {
        WSSaveReviewBPortType retVal = new WSSaveReviewBPortType(this);
        return retVal;
    }

    // Single-entry table keyed "SaveReview", the name used by the descriptor and the
    // PortTypeOperationAttribute.
    public static System.Collections.Hashtable OperationsInformation {
        get {
            System.Collections.Hashtable os = new System.Collections.Hashtable();
            os["SaveReview"] = EmployeeReviews.WSSaveReviewBPortType.SaveReview;
            return os;
        }
    }
}
}
