/*
 * Declares the message and port types for a request-response PayBonus operation. PayBonus_request
 * carries one XML part, BonusRequest, and the wrapper class at the end of the file ties that part
 * to the Reference.PayBonusRequest schema. PayBonus_response has no parts. Each message creates
 * its part wrappers in its constructor, so the parts exist as soon as the message is built.
 * PayBonusService registers the operation once in its static constructor and exposes it through
 * OperationsInformation.
 */
namespace EmployeeReviews.PayBonus.PayBonusService_ {
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Marks this as the first message kind of the PayBonus operation. It declares one part named
    /// BonusRequest, typed by Reference.PayBonusRequest and wrapped by
    /// __EmployeeReviews_PayBonus_Reference_PayBonusRequest__, at part index 0.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eFirstKind, "EmployeeReviews.PayBonus.PayBonusService.PayBonus", new System.Type[] {
                typeof(Reference.PayBonusRequest)}, new string[] {
                "BonusRequest"}, new System.Type[] {
                typeof(__EmployeeReviews_PayBonus_Reference_PayBonusRequest__)}, 0, "http://EllaVio.com/PayrollSystem/PayBonusService#PayBonusRequest")]
    [System.SerializableAttribute()]
    public sealed class PayBonus_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __EmployeeReviews_PayBonus_Reference_PayBonusRequest__ BonusRequest;
        
        // Uses the same part name and index 0 as the MessageType attribute. AddPart registers the
        // wrapper with the base message under that name.
        private void __CreatePartWrappers() {
            this.BonusRequest = new __EmployeeReviews_PayBonus_Reference_PayBonusRequest__(this, "BonusRequest", 0);
            this.AddPart("BonusRequest", 0, BonusRequest);
        }
        
        public PayBonus_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// The second message kind declares empty type and name lists, and its part index is 0 - 1,
    /// which evaluates to -1, in keeping with having no parts.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eSecondKind, "EmployeeReviews.PayBonus.PayBonusService.PayBonus", new System.Type[0], new string[0], new System.Type[0], 0 - 1, "")]
    [System.SerializableAttribute()]
    public sealed class PayBonus_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        /// <summary>
        /// Empty because the response has no parts. The constructor still calls it, so both message
        /// classes are built in the same order.
        /// </summary>
        private void __CreatePartWrappers() {
        }
        
        public PayBonus_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Groups the PayBonus request and response messages into a public port type. The operation is
    /// recorded in the static field PayBonus.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(EmployeeReviews.PayBonus.PayBonusService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("PayBonus", new System.Type[] {
            typeof(PayBonus_request),
            typeof(PayBonus_response)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [System.SerializableAttribute()]
    public sealed class PayBonusService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {

        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        public static Microsoft.XLANGs.Core.OperationInfo PayBonus;
        
        public PayBonusService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PayBonusService(PayBonusService p) : 
                base(p) {
        }
        
        // Returns a new port built by the copy constructor from this one, typed as the base
        // PortBase.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            PayBonusService p = new PayBonusService(this);
            return p;
        }

        // A fresh table on every read, holding one entry that maps the name to the static
        // operation.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["PayBonus"] = PayBonus;
                return p;
            }
        }
        
        // Runs once before first use of the type, so PayBonus is set before OperationsInformation
        // can read it.
        static PayBonusService() {
            PayBonus = new Microsoft.XLANGs.Core.OperationInfo("PayBonus", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(PayBonusService), typeof(PayBonus_request), typeof(PayBonus_response), new System.Type[0], new string[0]);
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(true)]
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute("http://EllaVio.com/PayrollSystem/PayBonusService")]
    public sealed class _MODULE_PROXY_ {
    }
    
    /// <summary>
    /// Binds a message part to the Reference.PayBonusRequest schema. All instances share one schema
    /// object, created when the class is first used.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_PayBonus_Reference_PayBonusRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        private static Reference.PayBonusRequest _schema = new Reference.PayBonusRequest();
        
        public __EmployeeReviews_PayBonus_Reference_PayBonusRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Static, so the schema can be read from the type without a part instance. It returns the
        /// same object on every call.
        /// </summary>
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
}
