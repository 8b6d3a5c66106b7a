/*
 * Declares the message and port types through which an orchestration calls the payroll system's
 * CutCheck web method. The request message creates its single CheckDetails part in its
 * constructor, using a wrapper whose static schema instance describes that part's content. The
 * response message carries no parts. The port type exposes the operation as a static OperationInfo
 * that names both message types, and OperationsInformation returns it keyed by operation name.
 * Clone passes the source port to the base copy constructor.
 */
namespace ExpenseReportOrchestration.CutCheck.CutCheckService_ {
    
    
    /// <summary>
    /// Part wrapper that binds the CheckDetails part to the Reference.CutCheckRequest schema.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __ExpenseReportOrchestration_CutCheck_Reference_CutCheckRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// A static field is initialised once per type, so every CheckDetails part reports this
        /// same schema object through PartSchema.
        /// </summary>
        private static Reference.CutCheckRequest _schema = new Reference.CutCheckRequest();
        
        /// <summary>
        /// msg, name and index come from __CreatePartWrappers, which passes the owning request,
        /// "CheckDetails" and 0.
        /// </summary>
        public __ExpenseReportOrchestration_CutCheck_Reference_CutCheckRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Request message for CutCheck with one part, CheckDetails, at index 0. The part name is the
    /// parameter name of CutCheckService.CutCheck, and the name, type and index here must stay in
    /// step with __CreatePartWrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.received, "ExpenseReportOrchestration.CutCheck.CutCheckService.CutCheck", new System.Type[] {
            typeof(Reference.CutCheckRequest)}, new string[] {
            "CheckDetails"}, new System.Type[] {
            typeof(ExpenseReportOrchestration.CutCheck.CutCheckService_.__ExpenseReportOrchestration_CutCheck_Reference_CutCheckRequest__)}, 0, "http://EllaVio.com/PayrollSystem/CutCheckService#CutCheckRequest")]
    public sealed class CutCheck_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Assigned only by __CreatePartWrappers during construction, so it is null until the base
        // constructor has returned.
        public ExpenseReportOrchestration.CutCheck.CutCheckService_.__ExpenseReportOrchestration_CutCheck_Reference_CutCheckRequest__ CheckDetails;
        
        private void __CreatePartWrappers() {
            // The wrapper is built before AddPart so that the field and the registered part are
            // the same object.
            this.CheckDetails = new ExpenseReportOrchestration.CutCheck.CutCheckService_.__ExpenseReportOrchestration_CutCheck_Reference_CutCheckRequest__(this, "CheckDetails", 0);
            // The name "CheckDetails" and index 0 match the part name list and the part index 0 in
            // the MessageTypeAttribute above.
            this.AddPart("CheckDetails", 0, this.CheckDetails);
        }
        
        public CutCheck_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Runs after the base constructor, so every request has its CheckDetails part by the
            // time the constructor returns.
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Response message for CutCheck. It declares no parts, as the web method returns nothing.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.sent, "ExpenseReportOrchestration.CutCheck.CutCheckService.CutCheck", new System.Type[0], new string[0], new System.Type[0], -1, "")]
    public sealed class CutCheck_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        /// <summary>
        /// Left empty, which matches the attribute's empty type and name arrays and its part index
        /// of -1.
        /// </summary>
        private void __CreatePartWrappers() {
            
        }
        
        public CutCheck_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Port type with one request-response operation, CutCheck, on the payroll system's
    /// CutCheckService.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(ExpenseReportOrchestration.CutCheck.CutCheckService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("CutCheck", new System.Type[] {
            typeof(ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_request),
            typeof(ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_response)}, new string[0])]
    public sealed class CutCheckService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Pairs the RequestResponse flow with CutCheck_request and CutCheck_response, the same two
        // types listed in the PortTypeOperationAttribute on this class.
        public static Microsoft.XLANGs.Core.OperationInfo CutCheck = new Microsoft.XLANGs.Core.OperationInfo("CutCheck", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheckService), typeof(ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_request), typeof(ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheck_response), new System.Type[0], new string[0]);
        
        public CutCheckService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public CutCheckService(CutCheckService p) : 
                base(((Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase)(p))) {
        }
        
        // Builds the copy through the copy constructor and returns it typed as PortBase.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            CutCheckService p;
            p = new CutCheckService(this);
            return p;
        }
        
        // A new Hashtable is built on each read, so changing the returned table leaves other
        // readers unaffected, while its entry is still the shared static CutCheck object.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p;
                p = new System.Collections.Hashtable();
                // The key "CutCheck" is the same name given to OperationInfo and to the
                // PortTypeOperationAttribute.
                p["CutCheck"] = ExpenseReportOrchestration.CutCheck.CutCheckService_.CutCheckService.CutCheck;
                return p;
            }
        }
    }
}
