/*
 * Declares the BizTalk XLANG message and port types for a request-response web operation named
 * RoleChange. The request message holds one part, RolesDetails, whose wrapper binds it to the
 * RoleChangeRequest schema, and the response message has no parts. RoleChangeService is the port
 * type: its static constructor builds the single OperationInfo that links the request and response
 * types, and OperationsInformation exposes it by operation name. Each message constructor runs
 * __CreatePartWrappers, so the parts exist before the engine fills or reads them.
 */
namespace MessageBroker.RoleChange.RoleChangeService_ {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    [Serializable]
    public sealed class __MessageBroker_RoleChange_Reference_RoleChangeRequest__ : global::Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One schema instance is created when the type loads; every part of this type shares it,
        /// and PartSchema returns it.
        /// </summary>
        private static global::MessageBroker.RoleChange.Reference.RoleChangeRequest _schema = new global::MessageBroker.RoleChange.Reference.RoleChangeRequest();
        
        /// <summary>
        /// The owning message, the part name and the part index are passed unchanged to XSDPart.
        /// </summary>
        public __MessageBroker_RoleChange_Reference_RoleChangeRequest__(global::Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static global::Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// The three arrays are read by position: index 0 pairs the RoleChangeRequest schema, the part
    /// name RolesDetails and its wrapper type. That name must equal the one used in
    /// __CreatePartWrappers.
    /// </summary>
    [MessageType(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, global::Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eRequest, "MessageBroker.RoleChange.RoleChangeService.RoleChange", new System.Type[] {
            typeof(global::MessageBroker.RoleChange.Reference.RoleChangeRequest)}, new string[] {
            "RolesDetails"}, new System.Type[] {
            typeof(__MessageBroker_RoleChange_Reference_RoleChangeRequest__)}, 0, "http://EllaVio.com/SecuritySystem/RoleChangeService#RoleChangeRequest")]
    [Serializable]
    public sealed class RoleChange_request : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __MessageBroker_RoleChange_Reference_RoleChangeRequest__ RolesDetails;
        
        // Builds the wrapper and registers it under the same name and index, so the part can be
        // reached both through the RolesDetails field and through the message's part collection.
        private void __CreatePartWrappers() {
            RolesDetails = new __MessageBroker_RoleChange_Reference_RoleChangeRequest__(this, "RolesDetails", 0);
            this.AddPart("RolesDetails", 0, RolesDetails);
        }
        
        public RoleChange_request(string msgName, global::Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// The response declares empty part arrays, so no body content is expected back for this
    /// operation.
    /// </summary>
    [MessageType(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, global::Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eResponse, "MessageBroker.RoleChange.RoleChangeService.RoleChange", new System.Type[0], new string[0], new System.Type[0], -1, "")]
    [Serializable]
    public sealed class RoleChange_response : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        /// <summary>
        /// Left empty because the response declares no parts.
        /// </summary>
        private void __CreatePartWrappers() {
        }
        
        public RoleChange_response(string msgName, global::Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    
    [PortType(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [PortTypeOperation("RoleChange", new System.Type[] {
            typeof(global::MessageBroker.RoleChange.RoleChangeService_.RoleChange_request), typeof(global::MessageBroker.RoleChange.RoleChangeService_.RoleChange_response)}, new string[0])]
    [WSDLProxyName(typeof(global::MessageBroker.RoleChange.RoleChangeService))]
    [Serializable]
    public sealed class RoleChangeService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {

        // Set to ePublic in the static constructor, matching the access level given in the
        // PortType attribute.
        public static readonly EXLangSAccess __access;

        public static Microsoft.XLANGs.Core.OperationInfo RoleChange;

        static RoleChangeService() {
            __access = global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
            // RequestResponse flow with no fault types or fault names, pairing RoleChange_request
            // with RoleChange_response; all port instances share this object.
            RoleChange = new Microsoft.XLANGs.Core.OperationInfo("RoleChange", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(RoleChangeService), typeof(RoleChange_request), typeof(RoleChange_response), new Type[0], new string[0]);
        }
        
        public RoleChangeService(int portInfo, global::Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor used by Clone; it hands the source port to the base class.
        public RoleChangeService(RoleChangeService p) : 
                base(p) {
        }
        
        // Builds the clone through the copy constructor, so the base class receives this instance
        // as its source.
        public override global::Microsoft.XLANGs.Core.PortBase Clone() {
            global::MessageBroker.RoleChange.RoleChangeService_.RoleChangeService portClone = new global::MessageBroker.RoleChange.RoleChangeService_.RoleChangeService(this);
            return portClone;
        }
        
        // Builds a new Hashtable on every read, so a caller may change its own copy, but the
        // OperationInfo value stored in it is the shared static one.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable operationInfos = new System.Collections.Hashtable();
                operationInfos["RoleChange"] = RoleChange;
                return operationInfos;
            }
        }
    }
    
    /// <summary>
    /// Marker type that carries this module's target namespace and flags it as exportable to BPEL.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.TargetXmlNamespace("http://EllaVio.com/SecuritySystem/RoleChangeService")]
    [global::Microsoft.XLANGs.BaseTypes.BPELExportable(true)]
    public sealed class _MODULE_PROXY_ {
    }
}
