/*
 * Handles one payment notice per instance. The orchestration receives a CutCheck request, takes
 * the caller's principal along with the report ID, payment reference and amount, and asks the DAO
 * to mark the report paid. The DAO's reply comes back as a confirmation that carries the report's
 * task ID. If that ID is above zero, the code builds a delete request and passes it to
 * WSHelper.DeleteTask. In every case it then sets the report's task to 0 through the DAO and sends
 * the confirmation back on the port it received on. The work runs as two resumable switch state
 * machines: segment0 owns the root context and waits, and segment1 does the body and wakes
 * segment0 at the end. The state they share lives in the two context objects held in _stateMgrs.
 */
namespace ExpenseReportOrchestration{
    using System;
    using EllaVio.ExpenseReports.DAL;
    using EllaVio.ExpenseReports.Utility;

    #region Orchestration Service
    /// <summary>
    /// The Payroll System's notice that it cut the check of an expense report the accountant
    /// approved. The static subscription activates a new instance for each CutCheck request on
    /// WSCutCheckPort. The DAO marks the report paid with the payment's reference number and amount
    /// and gives the report's task, which is deleted; the DAO's reportConfirmation is the reply on
    /// the same port.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "WSCutCheckPort", "CutCheck", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(WSCutCheckPortType) }, new string[] { "WSCutCheckPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class CheckCut : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>e1eb878d-eb72-5ebe-add3-05debec07899</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>a859d813-3ce6-56d2-95f2-a8412e0c0ef5</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>e46178ed-b936-54fb-828a-e086ba8667c5</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetAuthToken</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>ef6107ac-6893-575d-aa7b-d0afbf1b770d</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>ff138740-ff41-50a9-b612-719331e8bbb6</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetReportEmployee</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>181d892b-a4aa-57c6-b46e-529d0c9c7566</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructDeleteTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>1901c3b7-df3e-564c-a508-36bd0a85d720</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>DeleteTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>b2facc91-c908-598b-b0c4-b695279a7c1b</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasReportTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>abf8b6b2-3688-582b-995a-0e58f7da39e9</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ClearReportTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>b6a000d8-84dc-5667-a6a9-dde3d81c314c</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'CheckCut'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'e1eb878d-eb72-5ebe-add3-05debec07899'</ShapeID>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on WSCutCheckPort (operation CutCheck); the principal, the report and the payment;
        // Construct the reply with DAO.UpdateAuthorizeExpenseReportStatusPaid; the report's task,
        // deleted; Send the reply on the same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
            "\n<om:Element Type='Module' OID='e1eb878d-eb72-5ebe-add3-05debec07899'><om:Property Name='Name' Value='ExpenseReportOrchestration' />" +
            "\n<om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'><om:Property Name='TypeModifier' Value='Internal' /><om:Property Name='Name' Value='CheckCut' />" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.ExpenseReports.DAL.DAO' /><om:Property Name='Name' Value='da' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.ExpenseReports.Utility.WSHelper' /><om:Property Name='Name' Value='WSUtility' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='authToken' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Xml.XmlDocument' /><om:Property Name='Name' Value='doc' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='reportID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='employeeID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='oldTaskID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='reference' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Decimal' /><om:Property Name='Name' Value='amount' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.CheckCutRequest' /><om:Property Name='Name' Value='InputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.reportConfirmation' /><om:Property Name='Name' Value='OutputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request' /><om:Property Name='Name' Value='DeleteTaskMessage' /></om:Element>" +
            "\n<om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>" +
            "\n<om:Element Type='Receive' OID='a859d813-3ce6-56d2-95f2-a8412e0c0ef5' ParentLink='ServiceBody_Statement'><om:Property Name='Activate' Value='True' /><om:Property Name='PortName' Value='WSCutCheckPort' /><om:Property Name='MessageName' Value='InputMessage' /><om:Property Name='OperationName' Value='CutCheck' /><om:Property Name='OperationMessageName' Value='Request' /><om:Property Name='Name' Value='ReceiveMessage' /></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='e46178ed-b936-54fb-828a-e086ba8667c5' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;reportID = InputMessage.Report.ID;&#xD;&#xA;reference = InputMessage.Payment.RefrenceNumber;&#xD;&#xA;amount = InputMessage.Payment.Amount;' /><om:Property Name='Name' Value='GetAuthToken' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='ef6107ac-6893-575d-aa7b-d0afbf1b770d' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructOutputMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='568b2023-2265-55fc-9170-1b72665dacaa' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.ExpenseReports.DAL.DAO();&#xD;&#xA;OutputMessage = da.UpdateAuthorizeExpenseReportStatusPaid(reportID, reference, amount);&#xD;&#xA;oldTaskID = OutputMessage.ID;' /><om:Property Name='Name' Value='MessageAssignment_ConstructOutputMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='ff138740-ff41-50a9-b612-719331e8bbb6' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='employeeID = da.GetReportEmployeeID(reportID);' /><om:Property Name='Name' Value='GetReportEmployee' /></om:Element>" +
            "\n<om:Element Type='Decision' OID='b2facc91-c908-598b-b0c4-b695279a7c1b' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasReportTask' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='oldTaskID &gt; 0' />" +
            "\n<om:Element Type='Construct' OID='181d892b-a4aa-57c6-b46e-529d0c9c7566' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructDeleteTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='8fb8cc4e-fc39-5a3d-831c-429deabc253a' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...employeeID, oldTaskID...);&#xD;&#xA;DeleteTaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructDeleteTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='1901c3b7-df3e-564c-a508-36bd0a85d720' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.DeleteTask(authToken, DeleteTaskMessage);' /><om:Property Name='Name' Value='DeleteTask' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='abf8b6b2-3688-582b-995a-0e58f7da39e9' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='da.UpdateReportTask(reportID, 0);' /><om:Property Name='Name' Value='ClearReportTask' /></om:Element>" +
            "\n<om:Element Type='Send' OID='b6a000d8-84dc-5667-a6a9-dde3d81c314c' ParentLink='ServiceBody_Statement'><om:Property Name='PortName' Value='WSCutCheckPort' /><om:Property Name='MessageName' Value='OutputMessage' /><om:Property Name='OperationName' Value='CutCheck' /><om:Property Name='OperationMessageName' Value='Response' /><om:Property Name='Name' Value='SendMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'><om:Property Name='PortModifier' Value='Implements' /><om:Property Name='Type' Value='ExpenseReportOrchestration.WSCutCheckPortType' /><om:Property Name='Name' Value='WSCutCheckPort' /></om:Element></om:Element></om:Element></om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // Has no body. Its attribute records that the orchestration makes no compensation calls,
        // and the actual work is done in segment0 and segment1.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // Returns the static id that the static constructor hashed from the type. It is therefore
        // the same for every instance and does not depend on any instance.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // The instance-side view of UUID.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // Backed by a static field, so every instance sees one array. segment0 reads element 0 at
        // progress 0 to build its subscription, so the array must hold at least one id before that
        // point.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true. This matches the activating receive in segment1 and the final true in the
        // StaticSubscription attribute.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Assigned eInternal once in the static constructor, which matches the Service attribute
        // and the internal class.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        // The static constructor sets this to false, which matches the empty ExecedServicesTypes.
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Calculated from the type in the static constructor. Being static, it is never part of an
        // instance's persisted state.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        // Holds the activation subscription ids, set through ActivationSubGuids. Element 0 is the
        // one used for the WSCutCheckPort receive.
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // Stays null because the orchestration declares no correlation sets. CorrelationTypes
        // returns this null unchanged.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("WSCutCheckPort")]
        internal WSCutCheckPortType WSCutCheckPort;

        // XPaths of the notice (its children are qualified) and of the task's id in the DAO's reply.
        private const string __xpathReportID = "/*[local-name()='CheckCutRequest' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='Report' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='ID' and namespace-uri()='http://EllaVio.com/HRSystem']";
        // The element is named RefrenceNumber, and the path must be kept letter for letter,
        // because local-name() compares the exact string. Any other spelling finds no node.
        private const string __xpathReference = "/*[local-name()='CheckCutRequest' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='Payment' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='RefrenceNumber' and namespace-uri()='http://EllaVio.com/HRSystem']";
        // Loaded as a decimal in case 7 and passed to the DAO unchanged along with the reference.
        private const string __xpathAmount = "/*[local-name()='CheckCutRequest' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='Payment' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='Amount' and namespace-uri()='http://EllaVio.com/HRSystem']";
        // The reply uses a different namespace from the notice, and its ID child is unqualified,
        // which is why the last step tests namespace-uri()=''.
        private const string __xpathTaskID = "/*[local-name()='reportConfirmation' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ID' and namespace-uri()='']";

        // Runs once per type, before any instance is created. It fixes the type's access, its
        // hashed service id and its one port description, and it caches the static state last,
        // once those fields hold their values.
        static CheckCut() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // The hash is calculated from the type alone, so every process loading the same type
            // gets the same id.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(CheckCut));

            // One implemented port with the single operation CutCheck (request CheckCutRequest, response
            // reportConfirmation). The Task System is called through WSHelper, not through ports of this
            // orchestration.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { WSCutCheckPortType.CutCheck },
                    typeof(CheckCut).GetField("WSCutCheckPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(CheckCut), "WSCutCheckPort"),
                    null)
            };

            // Called after _serviceId and _portInfo are assigned, and keyed by the service id.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Both instance constructors call this helper. It builds two segments, each wrapping
            // one of the switch methods below. Index 0 is the root segment and index 1 is the body
            // segment.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            // Resets the instance's lock count to zero.
            this._Locks = 0;
            // The root context must exist before segment0 runs, because segment0 reads
            // _stateMgrs[0] from its very first case.
            this._rootContext = new __CheckCut_root_0(this);
            // Slot 1 stays null until segment0's case 1 puts the body context there. Any code that
            // touches _stateMgrs[1] earlier sees null.
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            // Runs after the segments, the root context and the state-manager array are all in
            // place.
            FinalConstruct();
        }
        
        // Used when the runtime starts a new instance from a session. It shares ConstructorHelper
        // with the other constructor.
        public CheckCut(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"CheckCut", tracker) {
            ConstructorHelper();
        }
        
        // Used when a parent service starts this one under a call index. It builds the same
        // segments and contexts as the session constructor.
        public CheckCut(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "CheckCut") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Returns null because no correlation types are declared.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Holds one PortInfo, built in the static constructor. PortsInformation and
        // StaticSubscriptionsInformation both read index 0.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        // Never assigned in this type. It is filled only through the ConvoySetGuids setter.
        [System.NonSerialized()]
        static System.Guid[] _convoySetIds;

        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }

        // Returns null because the orchestration has no convoy correlation sets.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // Returns the shared static array, so every instance reports the same single port.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new table on each call, keyed by port name. With one port it holds one entry,
        // WSCutCheckPort.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                // Index 0 is the only port the static constructor creates.
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // Empty: this orchestration invokes no other orchestration. The DAO and WSHelper calls are
        // ordinary .NET calls.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        // Empty: no orchestration is started through a Call shape.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

        // Empty, which matches __execable being false.
        public static System.Type[] ExecedServicesTypes {
            get {
                System.Type[] execdList =  new Type[]{};
                return execdList;
            }
        }

        #endregion
        
        #region Subscription Information
        // Port 0, operation 0, no correlation, activating; consistent with the StaticSubscription
        // attribute on the class.
        public static object[] StaticSubscriptionsInformation {
            get {
                return new object [] {
                    new object [] {
                        _portInfo[0], 0, null, -1, true
                }};
            }
        }

        #endregion
        
        #region Event Location Checkpoints
        // One location for each start and each end. After entry 0, the entries come in pairs per
        // shape, in the order of the symbol information. For each shape, the odd index carrying
        // true is the start and the even index carrying false is the end. For example, 1 and 2 are
        // the receive and 9 and 10 are the HasReportTask decision. Entry 19 closes the body that
        // entry 0 opens.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "a859d813-3ce6-56d2-95f2-a8412e0c0ef5", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "a859d813-3ce6-56d2-95f2-a8412e0c0ef5", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "e46178ed-b936-54fb-828a-e086ba8667c5", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "e46178ed-b936-54fb-828a-e086ba8667c5", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "ef6107ac-6893-575d-aa7b-d0afbf1b770d", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "ef6107ac-6893-575d-aa7b-d0afbf1b770d", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "ff138740-ff41-50a9-b612-719331e8bbb6", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "ff138740-ff41-50a9-b612-719331e8bbb6", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "b2facc91-c908-598b-b0c4-b695279a7c1b", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "b2facc91-c908-598b-b0c4-b695279a7c1b", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "181d892b-a4aa-57c6-b46e-529d0c9c7566", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "181d892b-a4aa-57c6-b46e-529d0c9c7566", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "1901c3b7-df3e-564c-a508-36bd0a85d720", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "1901c3b7-df3e-564c-a508-36bd0a85d720", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "abf8b6b2-3688-582b-995a-0e58f7da39e9", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "abf8b6b2-3688-582b-995a-0e58f7da39e9", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "b6a000d8-84dc-5667-a6a9-dde3d81c314c", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "b6a000d8-84dc-5667-a6a9-dde3d81c314c", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "00000000-0000-0000-0000-000000000000", 1, false)};

        // Returns the same static array to every instance.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // Nine event kinds that segment1 reuses. For example, 2 and 3 start and end all four
        // expression shapes, and 5 and 6 start and end the decision. The end events for Receive,
        // Construct and Send are not here. segment1 builds them fresh so it can attach the message
        // and port name.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = {
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.If),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.If),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)};

        // Entry i is the event location for segment progress i: 0..4 for segment0, 0..34 for
        // segment1.
        public static int[] __progressLocation0 = {0,0,0,19,19};
        // Maps a body progress to the location it belongs to. Progress 16 (the decision test)
        // gives 9, the decision start. Progress 23 gives 10, the decision end, which is why 10
        // appears after 14 in the table. Progress 3, which waits for the message, gives 1, the
        // receive start.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,3,3,4,5,5,6,7,7,8,9,9,11,11,12,13,13,14,10,15,15,16,17,17,17,18,19,19,19,19};
        // Indexed by segment number: row 0 serves segment0 and row 1 serves segment1.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        // The runtime reads the tables through this property. Each row must have an entry for
        // every progress value its segment can reach.
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Drives the root. Progress 0 opens the port and the activation subscription. Progress 1
        // creates the body context. Progress 2 starts the body and blocks. Progress 3 runs only
        // after the body calls PredecessorDone, and progress 4 finishes the service. Each call
        // re-enters the switch at the saved progress and falls through the later cases with goto.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // The switch reads the progress of this segment object. Each PostProgressInc also
            // advances it.
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            switch (s.Progress) {
                // The port is created with index 0, which matches _portInfo[0]. The subscription
                // wrapper is tied to activation subscription 0 and to this port. segment1 later
                // reads the wrapper from the root context.
                case 0: {
                    // Start receive to init correlations
                    WSCutCheckPort = new WSCutCheckPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__CheckCut_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], WSCutCheckPort, this);
    
                    // Progress is advanced only after the step's work is done. A false result ends
                    // this run with Paused, and the next run enters the switch at whatever
                    // progress was recorded.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // If the caller asked to stop once the instance is initialised, control
                    // returns here, after the subscription is in place and before the body context
                    // exists.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                // Must come before case 2, because StartContext and every case of segment1 read
                // the body context from slot 1.
                case 1: {
                    // Construct service context
                    __CheckCut_1 __segment2_0Context = new __CheckCut_1(this);
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                // Starts the body context as a child of the root. Afterwards the method returns
                // Blocked instead of falling through, so the root waits at progress 3 until
                // segment1 calls _segments[0].PredecessorDone.
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                // If the root context is not yet ready to commit, the method returns Blocked
                // without advancing, so the next run retries case 3.
                case 3: {
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // Runs Finally on the body context, marks the service done, then commits the root.
                // Completed is the last result this segment gives.
                case 4: {
                    //Finally
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__CheckCut_root_0)_stateMgrs[0]).OnCommit();
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Reached only when the progress matches no case. Every matching case returns or jumps
            // to a later case.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; GetAuthToken; Construct OutputMessage (DAO.UpdateAuthorizeExpenseReportStatusPaid);
        // GetReportEmployee; Decide HasReportTask (DeleteTask); Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled by GetMessageId in case 3 and used only by the ReceiveMessage call that
            // follows it.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            // Tracking steps call PreProgressInc before firing their event. A run that stops at a
            // breakpoint or a pause therefore resumes at the next case and does not fire the event
            // a second time. Steps that change state call PostProgressInc after their work.
            switch (s.Progress) {
                // Clears the reference variables and gives doc a fresh proxy. reportID,
                // employeeID, oldTaskID and amount stay at the defaults the runtime gave them
                // until case 7, 10 or 13 sets them.
                case 0:
                {
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    sctx.__da = null;
                    sctx.__WSUtility = null;
                    sctx.__authToken = null;
                    sctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                // Fires the body-start event at location 0.
                case 1: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                // Fires the receive-start event at location 1.
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                // Blocks at progress 3 until a message for the activation subscription arrives. No
                // new progress is recorded until the message has been loaded into InputMessage.
                case 3: {
                    // Wait for message InputMessage on port WSCutCheckPort
                    __CheckCut_root_0 rootCtx = (__CheckCut_root_0)_stateMgrs[0];
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];

                    if (!WSCutCheckPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // If this case runs again after an earlier attempt, the earlier message is
                    // released before its field is replaced.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_ExpenseReportOrchestration_CheckCutRequest("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Operation index 0 is CutCheck, the only operation in the port's PortInfo.
                    WSCutCheckPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // The receive-end event carries the received message and the port name.
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "WSCutCheckPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                // Sets each variable's declared initial value. Later steps replace some of these
                // values: case 7 sets authToken, case 10 replaces the DAO, and case 18 replaces
                // the document.
                case 5: {
                    // The declared initialisers.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    sctx.__da = new DAO();
                    sctx.__WSUtility = new WSHelper();
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    sctx.__authToken = "";
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 6;
                // Fires the start event for the GetAuthToken expression, location 3.
                case 6: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
                case 7: {
                    // Expression GetAuthToken: the principal (the Payroll System hands on its caller's) signs the
                    // Task System call; the report and the payment are read from the notice.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // Throws when the message carries no SOAP.UserDefined property, so the
                    // instance fails before it calls the DAO.
                    sctx.__authToken = ((string)(sctx.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    // Converts the text of the node to an int. For example, an ID element holding
                    // 42 gives 42.
                    sctx.__reportID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathReportID, typeof(int))));
                    sctx.__reference = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathReference, typeof(string))));
                    // Converts the Amount text to a decimal. For example, 125.50 gives 125.50m,
                    // which is passed on with the reference in case 10.
                    sctx.__amount = ((decimal)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathAmount, typeof(decimal))));
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                // Fires the end event for the GetAuthToken expression, location 4.
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[4], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                // Fires the construct-start event for OutputMessage, location 5.
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[5], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // The reply: the report is paid.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // A local message is built first and placed in the context field only after it
                    // is fully loaded.
                    __messagetype_ExpenseReportOrchestration_reportConfirmation __msg_OutputMessage = new __messagetype_ExpenseReportOrchestration_reportConfirmation("OutputMessage", sctx);
                    // Replaces the DAO from case 5. Cases 13 and 25 use this one.
                    sctx.__da = new DAO();
                    // The DAO marks the report paid and answers with the report's task (ID, Title "TaskID").
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.UpdateAuthorizeExpenseReportStatusPaid(sctx.__reportID, sctx.__reference, sctx.__amount));
                    // Reads the task ID from the reply that was just loaded. A value of 0 or less
                    // means the report has no task to delete, and case 16 checks this.
                    sctx.__oldTaskID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(__msg_OutputMessage.part, __xpathTaskID, typeof(int))));
                    // Releases any OutputMessage left from an earlier attempt before storing the
                    // new one, so each stored message is released once.
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
                    // Progress 11 is recorded only after the reply is complete and stored. A stop
                    // before this point repeats the whole construct.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                // The construct-end event carries the finished OutputMessage.
                case 11: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__OutputMessage);

                    Tracker.FireEvent(__eventLocations[6], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 12;
                // Fires the start event for the GetReportEmployee expression, location 7.
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[7], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    // Expression GetReportEmployee: whose report it is.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // Uses the DAO created in case 10. employeeID is needed only for the delete
                    // request in case 18.
                    sctx.__employeeID = sctx.__da.GetReportEmployeeID(sctx.__reportID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 14;
                // Fires the end event for the GetReportEmployee expression, location 8.
                case 14: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[8], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 15;
                // Fires the decision-start event, location 9.
                case 15: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[9], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
                case 16: {
                    // Decide HasReportTask: the accountant's task for the report is done and deleted.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // With oldTaskID 17, progress moves to 17 and the delete branch runs through
                    // case 22. With oldTaskID 0, progress jumps to 23, skipping cases 17 to 22,
                    // and no delete message is built.
                    if (sctx.__oldTaskID > 0) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 17))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 17;
                    }
                    // The skip is recorded as progress 23, so a resumed run also bypasses the
                    // branch.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 23;
                // Fires the construct-start event for the delete message, location 11.
                case 17: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[11], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 18;
                case 18: {
                    // TaskDetails in the namespace of the part's schema (DeleteTask.xsd): the report's employee and
                    // the task. WSHelper.DeleteTask reads Employee/Id and Task/Id by local name.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // A local message is built first and stored in the context only after its part
                    // is loaded.
                    ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request __msg_DeleteTaskMessage = new ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request("DeleteTaskMessage", sctx);
                    // A new document for each build. The proxy makes the document part of the
                    // persisted body state.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The two IDs are formatted with the invariant culture, so the digits and any
                    // minus sign do not depend on the server's culture. With employeeID 1234 and
                    // oldTaskID 17, the employee Id element holds 1234 and the task Id element
                    // holds 17.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:DeleteTaskRequest xmlns:ns0=\"http://tempuri.org/DeleteTask.xsd\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Id>{1}</ns0:Id></ns0:Task></ns0:DeleteTaskRequest>",
                        sctx.__employeeID, sctx.__oldTaskID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_DeleteTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Releases a delete message from an earlier attempt before the new one is
                    // stored.
                    if (sctx.__DeleteTaskMessage != null)
                        sctx.UnrefMessage(sctx.__DeleteTaskMessage);
                    sctx.__DeleteTaskMessage = __msg_DeleteTaskMessage;
                    sctx.RefMessage(sctx.__DeleteTaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__DeleteTaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 19;
                // The construct-end event carries the delete message.
                case 19: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 20))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__DeleteTaskMessage);

                    Tracker.FireEvent(__eventLocations[12], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 20;
                // Fires the start event for the DeleteTask expression, location 13.
                case 20: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[13], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 21;
                case 21: {
                    // Expression DeleteTask: the Task System deletes the report's earlier task.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // The call is signed with the principal read in case 7, and the message is
                    // handed over through a wrapper for user code, not as the context's own
                    // message object.
                    sctx.__WSUtility.DeleteTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__DeleteTaskMessage, 1));
                    // The message is not needed after the call, so it is released and its field
                    // cleared. The context then holds no reference to it while the instance
                    // continues.
                    if (sctx != null && sctx.__DeleteTaskMessage != null) {
                        sctx.UnrefMessage(sctx.__DeleteTaskMessage);
                        sctx.__DeleteTaskMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 22;
                // Fires the end event for the DeleteTask expression, location 14.
                case 22: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[14], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 23;
                // Both decision paths meet here: progress 23 is where the skip goes and where case
                // 22 falls through. The event is the decision end at location 10.
                case 23: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[10], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 24;
                // Fires the start event for the ClearReportTask expression, location 15.
                case 24: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 25))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[15], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 25;
                case 25: {
                    // Expression ClearReportTask: the paid report has no task.
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // Runs on both paths, so after a payment the report's task is set to 0 whether
                    // or not a task was deleted.
                    sctx.__da.UpdateReportTask(sctx.__reportID, 0);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 26;
                // Fires the end event for the ClearReportTask expression, location 16.
                case 26: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[16], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 27;
                // Fires the send-start event, location 17.
                case 27: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[17], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 28;
                // The send needs the body context in pending-commit state. Until it is, the method
                // returns Blocked and case 28 runs again on the next call.
                case 28: {
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 29;
                case 29: {
                    // Start of Send
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    WSCutCheckPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // After Close, the field is cleared. Nothing later in the body uses the port.
                    WSCutCheckPort.Close(sctx, s);
                    WSCutCheckPort = null;
                    // Progress was already moved to 30 before the send. If the caller asked to
                    // stop on an outgoing request, the method returns here and the next run starts
                    // at the send-end event.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 30;
                // The send-end event carries the reply and the port name.
                case 30: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "WSCutCheckPort";

                    Tracker.FireEvent(__eventLocations[18], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 31;
                // Fires the body-end event, location 19.
                case 31: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[19], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 32;
                // The DAO, WSHelper and principal are cleared before cleanup, so the committed
                // body state holds none of them. The messages are left to the context.
                case 32: {
                    __CheckCut_1 sctx = (__CheckCut_1)_stateMgrs[1];
                    if (sctx != null) {
                        sctx.__da = null;
                        sctx.__WSUtility = null;
                        sctx.__authToken = null;
                    }
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 33;

                // Progress 33 falls out of the switch to commit the body context; progress 34
                // means OnCommit has already run.
                case 33:
                    break;
                case 34:
                    goto MarkForCommit;
                // Any progress above 34 is treated as already finished.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Progress is moved to 34 before OnCommit. A run entering at 34 then jumps to
            // MarkForCommit and does not commit a second time.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 34))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__CheckCut_1)_stateMgrs[1]).OnCommit();

    // Marks the body segment done and wakes segment0, which has been blocked at progress 3 since
    // it started the body.
    MarkForCommit:
            s.SegmentDone();
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Context of the root segment. It holds only the activation subscription wrapper.
        [System.Serializable()]
        public class __CheckCut_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set in segment0's case 0 and read in segment1's case 3 to wait for the activating
            /// message.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __CheckCut_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "CheckCut") {
            }
            
            /// <summary>
            /// Must match the slot in _stateMgrs that holds this context, which is 0.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// Segment 0 both starts and ends the root, so InitialSegment and FinalSegment return
            /// the same segment.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[0];
                }
            }
            
            /// <summary>
            /// -1 means no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Runs Finally on this context and returns false on every error.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // Context of the body segment. It holds the three messages and every variable the steps of
        // segment1 share.
        [System.Serializable()]
        public class __CheckCut_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            

            /// <summary>
            /// Set in case 3. Case 7 reads the principal and the three XPath values from it.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_ExpenseReportOrchestration_CheckCutRequest __InputMessage;

            /// <summary>
            /// Built in case 10 from the DAO's reply and sent as the response in case 29.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_ExpenseReportOrchestration_reportConfirmation __OutputMessage;

            /// <summary>
            /// Exists only on the branch where oldTaskID is above 0. It is built in case 18 and
            /// released in case 21.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("DeleteTaskMessage")]
            public ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request __DeleteTaskMessage;

            /// User defined variable 'da' of type 'EllaVio.ExpenseReports.DAL.DAO'.
            [Microsoft.XLANGs.Core.UserVariable("da")]
            internal DAO __da;

            /// User defined variable 'WSUtility' of type 'EllaVio.ExpenseReports.Utility.WSHelper'.
            [Microsoft.XLANGs.Core.UserVariable("WSUtility")]
            internal WSHelper __WSUtility;

            /// The principal of the published web method call, signing the Task System calls.
            [Microsoft.XLANGs.Core.UserVariable("authToken")]
            internal string __authToken;

            /// The documents of the messages built here, held through a serialization proxy.
            [Microsoft.XLANGs.Core.UserVariable("doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;

            /// <summary>
            /// Read from the notice in case 7. The DAO calls in cases 10, 13 and 25 use it.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reportID")]
            internal int __reportID;

            /// <summary>
            /// Set in case 13 and used only in the delete request.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("employeeID")]
            internal int __employeeID;

            /// <summary>
            /// Taken from the ID element of the DAO's reply. A value above 0 selects the delete
            /// branch in case 16.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("oldTaskID")]
            internal int __oldTaskID;

            /// <summary>
            /// Read in case 7 from the RefrenceNumber element. Together with amount, it is passed
            /// to the DAO in case 10.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reference")]
            internal string __reference;

            /// <summary>
            /// Read in case 7 as a decimal and handed to the DAO unchanged.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("amount")]
            internal decimal __amount;

            /// <summary>
            /// Called by segment0's case 1, which then places the context in slot 1.
            /// </summary>
            public __CheckCut_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "CheckCut") {
            }
            
            /// <summary>
            /// Must match the body context's slot in _stateMgrs, which is 1.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true. This is the body context's CombineParentCommit setting, which ties it
            /// to the root context.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Segment 1 both starts and ends the body, so InitialSegment and FinalSegment return
            /// the same segment.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            /// <summary>
            /// -1: the body has no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Same handling as the root: Finally runs, and the result is always false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
