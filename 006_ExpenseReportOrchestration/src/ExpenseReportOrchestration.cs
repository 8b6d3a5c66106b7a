/*
 * Declares the port types and message types an XLANG orchestration uses to exchange report,
 * item-type, check-cutting, authorization and email messages. Each port type is a sealed
 * BTXPortBase subclass whose static constructor builds one OperationInfo for its single operation:
 * name, flow, owning type, request message type, an optional response type, and empty fault and
 * parameter lists. OperationsInformation exposes that operation in a Hashtable keyed by name, and
 * Clone duplicates a port through the copy constructor. Each message type is a sealed BTXMessage
 * subclass that creates one wrapper for a part named "part" during construction and registers it
 * at index 0. Operations refer to message types by Type, so the attributes, the OperationInfo
 * arguments and the part registrations must agree.
 */
namespace ExpenseReportOrchestration {
    using System;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Microsoft.XLANGs.Core;
    using System.Xml.Schema;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Engine;
    
    
    /// <summary>
    /// Request-response port type for AuthorizeReport: an authorizeReport message goes in and a
    /// reportConfirmation comes back. The attribute lists the request type first and the response
    /// second, the same order the static constructor passes them to OperationInfo. If you change
    /// one, change the other, or the declared shape and the runtime description no longer match.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("AuthorizeReport", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_authorizeReport),
            typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation)}, new string[0])]
    public sealed class WSAuthorizeReportPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Access level of this port type. The static constructor assigns eInternal, which matches
        // the EXLangSAccess value in PortTypeAttribute. Because the field is static readonly, it
        // can be set only there.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // Description of the one operation, filled in by the static constructor. The runtime runs
        // that constructor before any static member is read. The field is public and not readonly,
        // so any later assignment changes what OperationsInformation returns.
        public static Microsoft.XLANGs.Core.OperationInfo AuthorizeReport;
        
        // Builds a port from the runtime's port number and service proxy. All setup is done by
        // BTXPortBase.
        public WSAuthorizeReportPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor called by Clone. The BTXPortBase constructor decides which state is
        // carried over.
        public WSAuthorizeReportPortType(WSAuthorizeReportPortType p) : 
                base(p) {
        }
        
        // Returns a new instance made through the copy constructor. The clone therefore has this
        // class's own type and can be cast back to WSAuthorizeReportPortType.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSAuthorizeReportPortType p = new WSAuthorizeReportPortType(this);
            return p;
        }
        
        // Builds a fresh Hashtable on every read, holding one entry: key "AuthorizeReport", value
        // the static OperationInfo. Because each call gets a new table, adding or removing entries
        // affects only that caller's copy. The key must equal the name given to OperationInfo and
        // to PortTypeOperationAttribute for name lookups to match.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["AuthorizeReport"] = AuthorizeReport;
                return p;
            }
        }
        
        // Runs once, before the type is first used. It collects the operation's pieces into locals
        // and builds OperationInfo with RequestResponse flow, this class as owner, authorizeReport
        // as input and reportConfirmation as output.
        static WSAuthorizeReportPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "AuthorizeReport";
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.RequestResponse;
            System.Type porttype_type0 = typeof(WSAuthorizeReportPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_authorizeReport);
            System.Type optype_outmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation);
            // Empty fault type array, so the operation declares no typed faults. The parameter
            // name array after it is empty as well.
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            AuthorizeReport = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, optype_outmsgtype0, optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// One-way port type with a single SendEmail operation that takes an Email message and expects
    /// no reply. EmailAccountantPortType below has the same operation name, message type and flow
    /// and differs only in its class, so the two are told apart by port type, not by operation.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SendEmail", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_Email)}, new string[0])]
    public sealed class EmailEmployeePortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // SendEmail operation description. The static constructor builds it with a null response
        // type because the flow is one-way.
        public static Microsoft.XLANGs.Core.OperationInfo SendEmail;
        
        public EmailEmployeePortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public EmailEmployeePortType(EmailEmployeePortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            EmailEmployeePortType p = new EmailEmployeePortType(this);
            return p;
        }
        
        // Same per-call Hashtable as the other port types, here with the single key "SendEmail".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["SendEmail"] = SendEmail;
                return p;
            }
        }
        
        static EmailEmployeePortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "SendEmail";
            // OneWay flow: the operation has an input message and no response message.
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.OneWay;
            System.Type porttype_type0 = typeof(EmailEmployeePortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_Email);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            // The response type is an explicit null cast to Type, which matches the OneWay flow
            // above because this operation has no reply message.
            SendEmail = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, ((System.Type)(null)), optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// Message type for CheckCutRequest, the input of the CutCheck operation. The attribute links
    /// the message name to one part named "part" of schema type CheckCutRequest, with wrapper
    /// __ExpenseReportOrchestration_CheckCutRequest__. It also gives the namespace#root string that
    /// identifies the document. The part name and the one-element arrays must stay in step with
    /// __CreatePartWrappers.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.CheckCutRequest", new System.Type[] {
            typeof(CheckCutRequest)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_CheckCutRequest__)}, 0, "http://EllaVio.com/HRSystem#CheckCutRequest")]
    public sealed class __messagetype_ExpenseReportOrchestration_CheckCutRequest : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Wrapper for the message's only part. __CreatePartWrappers sets it during construction,
        // so it is non-null once the constructor returns.
        public __ExpenseReportOrchestration_CheckCutRequest__ part;
        
        // Creates the part wrapper with this message as owner, the name "part" and index 0, then
        // registers it with AddPart under the same name and index. The name and index match the
        // single part declared in MessageTypeAttribute.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_CheckCutRequest__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        // Passes the message name and context to BTXMessage, then adds the part. A message built
        // through this constructor has its part in place before any other code can reach it.
        public __messagetype_ExpenseReportOrchestration_CheckCutRequest(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Request message for GetItemTypes, answered with listOfItemTypes. It has the same single-part
    /// layout: one part named "part" at index 0.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.getItemTypes", new System.Type[] {
            typeof(getItemTypes)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_getItemTypes__)}, 0, "http://ExpenseReportOrchestration.getItemTypes#getItemTypes")]
    public sealed class __messagetype_ExpenseReportOrchestration_getItemTypes : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_getItemTypes__ part;
        
        // Same wrapper-then-AddPart sequence as the other message types, using the getItemTypes
        // part wrapper.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_getItemTypes__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_getItemTypes(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Part creation runs after the base constructor, so the message name and context are
            // already set when the wrapper receives this message as owner.
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Response message of GetItemTypes, as declared in WSGetItemTypesPortType.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.listOfItemTypes", new System.Type[] {
            typeof(listOfItemTypes)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_listOfItemTypes__)}, 0, "http://EllaVio.HRSystem#listOfItemTypes")]
    public sealed class __messagetype_ExpenseReportOrchestration_listOfItemTypes : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_listOfItemTypes__ part;
        
        // Registers the listOfItemTypes part under "part" at index 0, matching the attribute
        // above.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_listOfItemTypes__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_listOfItemTypes(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Request message for GetReport. WSGetReportPortType pairs it with singleReport as the reply.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.getReport", new System.Type[] {
            typeof(getReport)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_getReport__)}, 0, "http://EllaVio.HRSystem.getReport#getReport")]
    public sealed class __messagetype_ExpenseReportOrchestration_getReport : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Part wrapper of getReport. It is non-null after construction.
        public __ExpenseReportOrchestration_getReport__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_getReport__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_getReport(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Reply message type of GetReport, as declared in WSGetReportPortType.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.singleReport", new System.Type[] {
            typeof(singleReport)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_singleReport__)}, 0, "http://EllaVio.HRSystem.singleReport#singleReport")]
    public sealed class __messagetype_ExpenseReportOrchestration_singleReport : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_singleReport__ part;
        
        // Creates and registers the singleReport part under the same name and index that the
        // attribute declares.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_singleReport__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_singleReport(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Request message for GetReports, whose response is listOfReports.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.getReports", new System.Type[] {
            typeof(getReports)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_getReports__)}, 0, "http://EllaVio.HRSystem#getReports")]
    public sealed class __messagetype_ExpenseReportOrchestration_getReports : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_getReports__ part;
        
        // Same part setup as the other message types, with the getReports wrapper.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_getReports__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_getReports(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Response message of GetReports. It has one part named "part" at index 0, like every message
    /// type here.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.listOfReports", new System.Type[] {
            typeof(listOfReports)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_listOfReports__)}, 0, "http://EllaVio.HRSystem#listOfReports")]
    public sealed class __messagetype_ExpenseReportOrchestration_listOfReports : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_listOfReports__ part;
        
        // Creates the listOfReports part wrapper and registers it with AddPart under the name and
        // index used in the attribute.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_listOfReports__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_listOfReports(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Message type for saveReport, with the same single-part layout. Its document is identified by
    /// the namespace#root string in the attribute.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.saveReport", new System.Type[] {
            typeof(saveReport)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_saveReport__)}, 0, "http://EllaVio.HRSystem#saveReport")]
    public sealed class __messagetype_ExpenseReportOrchestration_saveReport : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Wrapper for the saveReport part. It is assigned only in __CreatePartWrappers.
        public __ExpenseReportOrchestration_saveReport__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_saveReport__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        // Base constructor first, then part creation, the same order as every message type in this
        // namespace.
        public __messagetype_ExpenseReportOrchestration_saveReport(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// One-way SendEmail port type that takes the Email message. Its operation name, message type
    /// and flow are identical to EmailEmployeePortType's, but it is a separate type with its own
    /// static OperationInfo instance. Its attributes are listed in a different order, which has no
    /// effect on their meaning.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SendEmail", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_Email)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    public sealed class EmailAccountantPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // Separate static OperationInfo from EmailEmployeePortType.SendEmail, even though both
        // carry the same values.
        public static Microsoft.XLANGs.Core.OperationInfo SendEmail;
        
        public EmailAccountantPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public EmailAccountantPortType(EmailAccountantPortType p) : 
                base(p) {
        }
        
        // Clone keeps the EmailAccountantPortType type by going through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            EmailAccountantPortType p = new EmailAccountantPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["SendEmail"] = SendEmail;
                return p;
            }
        }
        
        // Builds the one-way SendEmail description with Email as input, a null response type, no
        // faults and no parameter names.
        static EmailAccountantPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "SendEmail";
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.OneWay;
            System.Type porttype_type0 = typeof(EmailAccountantPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_Email);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            SendEmail = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, ((System.Type)(null)), optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// Third one-way port type over the Email message, but its operation is named "Operation_1",
    /// not "SendEmail". That name appears in the attribute, in OperationInfo and as the
    /// OperationsInformation key, so looking up "SendEmail" in this type's table returns null.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_Email)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    public sealed class EmployeeEmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1;
        
        public EmployeeEmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public EmployeeEmailPortType(EmployeeEmailPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            EmployeeEmailPortType p = new EmployeeEmailPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                // Key is "Operation_1", matching the name given to OperationInfo in the static
                // constructor.
                p["Operation_1"] = Operation_1;
                return p;
            }
        }
        
        // Builds Operation_1 the same way as the other one-way email operations: Email as input,
        // null response type, empty fault and parameter lists.
        static EmployeeEmailPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "Operation_1";
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.OneWay;
            System.Type porttype_type0 = typeof(EmployeeEmailPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_Email);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            Operation_1 = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, ((System.Type)(null)), optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// Request-response port type for CutCheck: a CheckCutRequest goes in and a reportConfirmation
    /// comes back. AuthorizeReport uses the same reply type, so both operations return the same
    /// message type.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("CutCheck", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_CheckCutRequest),
            typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    public sealed class WSCutCheckPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // CutCheck operation description, set once in the static constructor.
        public static Microsoft.XLANGs.Core.OperationInfo CutCheck;
        
        public WSCutCheckPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSCutCheckPortType(WSCutCheckPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSCutCheckPortType p = new WSCutCheckPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["CutCheck"] = CutCheck;
                return p;
            }
        }
        
        static WSCutCheckPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "CutCheck";
            // RequestResponse flow, so OperationInfo receives both an input type and an output
            // type.
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.RequestResponse;
            System.Type porttype_type0 = typeof(WSCutCheckPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_CheckCutRequest);
            System.Type optype_outmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            // Arguments are in the order name, flow, owner type, input, output, faults, parameter
            // names, the same order every port type here uses.
            CutCheck = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, optype_outmsgtype0, optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// Request-response port type for GetItemTypes: getItemTypes goes in and listOfItemTypes comes
    /// back.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GetItemTypes", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_getItemTypes),
            typeof(__messagetype_ExpenseReportOrchestration_listOfItemTypes)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    public sealed class WSGetItemTypesPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // GetItemTypes operation description; OperationsInformation reads it on every call.
        public static Microsoft.XLANGs.Core.OperationInfo GetItemTypes;
        
        public WSGetItemTypesPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSGetItemTypesPortType(WSGetItemTypesPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSGetItemTypesPortType p = new WSGetItemTypesPortType(this);
            return p;
        }
        
        // New single-entry Hashtable on each read, keyed "GetItemTypes".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["GetItemTypes"] = GetItemTypes;
                return p;
            }
        }
        
        // Builds the RequestResponse OperationInfo with getItemTypes as input and listOfItemTypes
        // as output; no faults and no parameter names are declared.
        static WSGetItemTypesPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "GetItemTypes";
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.RequestResponse;
            System.Type porttype_type0 = typeof(WSGetItemTypesPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_getItemTypes);
            System.Type optype_outmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_listOfItemTypes);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            GetItemTypes = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, optype_outmsgtype0, optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// Request-response port type for GetReport: getReport goes in and singleReport comes back.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GetReport", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_getReport),
            typeof(__messagetype_ExpenseReportOrchestration_singleReport)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    public sealed class WSGetReportPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // GetReport operation description, filled in by the static constructor.
        public static Microsoft.XLANGs.Core.OperationInfo GetReport;
        
        public WSGetReportPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSGetReportPortType(WSGetReportPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSGetReportPortType p = new WSGetReportPortType(this);
            return p;
        }
        
        // New Hashtable on each read, with the single key "GetReport".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["GetReport"] = GetReport;
                return p;
            }
        }
        
        // Same construction as the other request-response port types, with getReport as input and
        // singleReport as output.
        static WSGetReportPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "GetReport";
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.RequestResponse;
            System.Type porttype_type0 = typeof(WSGetReportPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_getReport);
            System.Type optype_outmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_singleReport);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            GetReport = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, optype_outmsgtype0, optype_excepttype0, optype_cparam0);
        }
    }
    
    /// <summary>
    /// Request-response port type for GetReports: getReports goes in and listOfReports comes back.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("GetReports", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_getReports),
            typeof(__messagetype_ExpenseReportOrchestration_listOfReports)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Serializable()]
    public sealed class WSGetReportsPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // GetReports operation description, assigned once in the static constructor.
        public static Microsoft.XLANGs.Core.OperationInfo GetReports;
        
        public WSGetReportsPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSGetReportsPortType(WSGetReportsPortType p) : 
                base(p) {
        }
        
        // Returns a WSGetReportsPortType copy made through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSGetReportsPortType p = new WSGetReportsPortType(this);
            return p;
        }
        
        // New single-entry Hashtable keyed "GetReports". Callers can change their copy without
        // affecting later reads.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["GetReports"] = GetReports;
                return p;
            }
        }
        
        // Same construction as the other request-response port types: GetReports, with getReports
        // in and listOfReports out, no faults and no parameter names.
        static WSGetReportsPortType() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            string optype_name0 = "GetReports";
            System.Web.Services.Description.OperationFlow optype_opflow0 = System.Web.Services.Description.OperationFlow.RequestResponse;
            System.Type porttype_type0 = typeof(WSGetReportsPortType);
            System.Type optype_inpmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_getReports);
            System.Type optype_outmsgtype0 = typeof(__messagetype_ExpenseReportOrchestration_listOfReports);
            System.Type[] excepttype0 = new System.Type[0];
            System.Type[] optype_excepttype0 = excepttype0;
            string[] optype_cparam0 = new string[0];
            // Passes the request type before the response type, matching the order in
            // PortTypeOperationAttribute on this class.
            GetReports = new Microsoft.XLANGs.Core.OperationInfo(optype_name0, optype_opflow0, porttype_type0, optype_inpmsgtype0, optype_outmsgtype0, optype_excepttype0, optype_cparam0);
        }
    }
}
