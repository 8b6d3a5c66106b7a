/*
 * Runs one expense report submission per activating request: it receives the saveReport message on
 * WSSubmitReportPort, stores the report through the DAO, replaces any task the report still holds
 * with an approval task for the employee's manager, and replies with the DAO's confirmation on the
 * same port. The work is split into two resumable segment methods that keep their position in
 * Segment.Progress and re-enter their switch at that case after a pause, block or breakpoint.
 * segment0 builds the port, the activation subscription wrapper and the body context, then blocks;
 * segment1 runs the body and, when done, calls PredecessorDone on segment 0, which finishes the
 * service. State is shared through _stateMgrs: slot 0 is the root context holding the subscription
 * wrapper, slot 1 the body context holding the messages and variables. Tracking events are looked
 * up by progress through __progressLocations into __eventLocations.
 */
namespace ExpenseReportOrchestration{
    using System;
    using EllaVio.ExpenseReports.DAL;
    using EllaVio.ExpenseReports.Utility;

    #region Orchestration Service
    /// <summary>
    /// The employee submits an expense report for his manager's approval. The static subscription
    /// activates a new instance for each SubmitReport request on WSSubmitReportPort. The DAO writes
    /// the report (status Submitted); a task the report still has (its earlier decline) is deleted,
    /// the manager gets a task to approve it, the report remembers that task, and the
    /// reportConfirmation is the reply on the same port.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "WSSubmitReportPort", "SubmitReport", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(WSSubmitReportPortType) }, new string[] { "WSSubmitReportPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class SubmitReport : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>3db9cc41-088f-508e-a9bb-391c340eb101</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>03662a2d-818f-5069-bcd7-890616e04a74</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>ede76923-45d4-5347-867e-580c3e975a21</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetAuthToken</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>bd5ca541-2ad7-5430-8edc-8c58505a2a68</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>058493ef-2ce1-5e3c-abf5-5766e3d94467</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetReportTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>2eb9ead2-cfa5-5d67-aa97-657bcda2b13d</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructDeleteTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>5c95bb4c-1f5f-574b-b0c8-7f25de90bb4e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>DeleteTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>b2760166-5f6f-57ef-a006-84d90a13b41c</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasReportTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>9c110227-e0f5-59c0-a6a1-a7b4631f2eb7</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>fa23672c-e426-53c8-a432-1a1c7c778514</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>AddTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>119e0c18-f049-5912-ab8b-241aede08b78</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'SubmitReport'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'3db9cc41-088f-508e-a9bb-391c340eb101'</ShapeID>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on WSSubmitReportPort (operation SubmitReport); the principal and the report's
        // employee and title; Construct the confirmation with DAO.SubmitReport; the report's earlier
        // task, deleted; the manager's task (WSHelper.AddTask for DAO.ManagerId); Send the
        // confirmation on the same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
            "\n<om:Element Type='Module' OID='3db9cc41-088f-508e-a9bb-391c340eb101'><om:Property Name='Name' Value='ExpenseReportOrchestration' />" +
            "\n<om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'><om:Property Name='TypeModifier' Value='Internal' /><om:Property Name='Name' Value='SubmitReport' />" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.ExpenseReports.DAL.DAO' /><om:Property Name='Name' Value='da' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.ExpenseReports.Utility.WSHelper' /><om:Property Name='Name' Value='WSUtility' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='authToken' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Xml.XmlDocument' /><om:Property Name='Name' Value='doc' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='employeeID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='reportID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='oldTaskID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='taskID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='title' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.saveReport' /><om:Property Name='Name' Value='InputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.reportConfirmation' /><om:Property Name='Name' Value='OutputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request' /><om:Property Name='Name' Value='DeleteTaskMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.AddTask.AddTaskService_.AddTask_request' /><om:Property Name='Name' Value='TaskMessage' /></om:Element>" +
            "\n<om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>" +
            "\n<om:Element Type='Receive' OID='03662a2d-818f-5069-bcd7-890616e04a74' ParentLink='ServiceBody_Statement'><om:Property Name='Activate' Value='True' /><om:Property Name='PortName' Value='WSSubmitReportPort' /><om:Property Name='MessageName' Value='InputMessage' /><om:Property Name='OperationName' Value='SubmitReport' /><om:Property Name='OperationMessageName' Value='Request' /><om:Property Name='Name' Value='ReceiveMessage' /></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='ede76923-45d4-5347-867e-580c3e975a21' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;employeeID = InputMessage.EmployeeID;&#xD;&#xA;title = InputMessage.Title;' /><om:Property Name='Name' Value='GetAuthToken' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='bd5ca541-2ad7-5430-8edc-8c58505a2a68' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructOutputMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='2cf08f7c-851d-5fc8-b5f6-dbfa9bfbf681' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.ExpenseReports.DAL.DAO();&#xD;&#xA;OutputMessage = da.SubmitReport(InputMessage);&#xD;&#xA;reportID = OutputMessage.ID;' /><om:Property Name='Name' Value='MessageAssignment_ConstructOutputMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='058493ef-2ce1-5e3c-abf5-5766e3d94467' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='oldTaskID = da.GetReportTaskID(reportID);' /><om:Property Name='Name' Value='GetReportTask' /></om:Element>" +
            "\n<om:Element Type='Decision' OID='b2760166-5f6f-57ef-a006-84d90a13b41c' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasReportTask' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='oldTaskID &gt; 0' />" +
            "\n<om:Element Type='Construct' OID='2eb9ead2-cfa5-5d67-aa97-657bcda2b13d' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructDeleteTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='bfb71b0b-568c-5a8c-b1d0-0e3604fd0ed9' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...employeeID, oldTaskID...);&#xD;&#xA;DeleteTaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructDeleteTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='5c95bb4c-1f5f-574b-b0c8-7f25de90bb4e' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.DeleteTask(authToken, DeleteTaskMessage);' /><om:Property Name='Name' Value='DeleteTask' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Construct' OID='9c110227-e0f5-59c0-a6a1-a7b4631f2eb7' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='ceb46fe4-497a-5a28-b9d5-63a8a6eb7686' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...employeeID, title, reportID...);&#xD;&#xA;TaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='fa23672c-e426-53c8-a432-1a1c7c778514' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='taskID = WSUtility.AddTask(authToken, TaskMessage, da.ManagerId);&#xD;&#xA;da.UpdateReportTask(reportID, taskID);' /><om:Property Name='Name' Value='AddTask' /></om:Element>" +
            "\n<om:Element Type='Send' OID='119e0c18-f049-5912-ab8b-241aede08b78' ParentLink='ServiceBody_Statement'><om:Property Name='PortName' Value='WSSubmitReportPort' /><om:Property Name='MessageName' Value='OutputMessage' /><om:Property Name='OperationName' Value='SubmitReport' /><om:Property Name='OperationMessageName' Value='Response' /><om:Property Name='Name' Value='SendMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'><om:Property Name='PortModifier' Value='Implements' /><om:Property Name='Type' Value='ExpenseReportOrchestration.WSSubmitReportPortType' /><om:Property Name='Name' Value='WSSubmitReportPort' /></om:Element></om:Element></om:Element></om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // The proxy body is empty; its attribute records eNone with two empty name lists, so no
        // compensation is called from the body. This agrees with both contexts below returning -1
        // for CompensationSegment.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // UUID returns the static _serviceId, which the static constructor derives from the type
        // alone. Every instance of this class therefore reports the same value. Because a static
        // constructor runs before any static member is read, the value is set by the time this
        // getter runs.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // ServiceId forwards to UUID, so the instance and static views of the identifier cannot
        // differ.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // The getter and setter read and write a static array, so a value set through one instance
        // is seen by all instances. segment0 reads index 0 when it builds the activation
        // subscription wrapper in case 0, so the array must hold at least one entry before the
        // first segment runs.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true: an instance starts from an incoming message rather than from a caller. This
        // matches the Receive with Activate set to True in _symODXML and the StaticSubscription
        // attribute on the class.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Both __access and __execable are assigned only in the static constructor; eInternal
        // there matches the access given in the Service attribute on the class.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Static, so one identifier is shared by all instances of the type; it is written once in
        // the static constructor and read through UUID and ServiceId.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // No correlation type is declared: the single receive activates the instance and the reply
        // goes out as the response of that same operation, so CorrelationTypes returns this null
        // value.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("WSSubmitReportPort")]
        internal WSSubmitReportPortType WSSubmitReportPort;

        // XPaths of the request (children of saveReport are unqualified) and of the report's id in
        // the confirmation the DAO returns.
        private const string __xpathEmployeeID = "/*[local-name()='saveReport' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']";
        // Read in case 7 into __title; the raw title is kept there and only escaped when it is
        // placed into the AddTask request in case 25.
        private const string __xpathTitle = "/*[local-name()='saveReport' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Title' and namespace-uri()='']";
        // Applied in case 10 to the DAO's confirmation, not to the request, so the report id used
        // for the task lookup, the task description and UpdateReportTask is the one the DAO
        // returned after storing the report.
        private const string __xpathReportID = "/*[local-name()='reportConfirmation' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ID' and namespace-uri()='']";

        // Runs once per type before any instance or static member is used. Order matters:
        // _serviceId and _portInfo are assigned before CacheStaticState, and _portInfo must exist
        // before PortsInformation and StaticSubscriptionsInformation are read, since both index
        // _portInfo[0].
        static SubmitReport() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // HashServiceType derives the id from the SubmitReport type, and HashPort below
            // combines the same type with the port name, so both identifiers depend on these
            // names.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(SubmitReport));

            // One implemented port with the single operation SubmitReport (request saveReport, response
            // reportConfirmation). The Task System is called through WSHelper, not through ports of this
            // orchestration.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { WSSubmitReportPortType.SubmitReport },
                    typeof(SubmitReport).GetField("WSSubmitReportPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SubmitReport), "WSSubmitReportPort"),
                    null)
            };

            // Called last, after _serviceId and _portInfo are set, with the service id as its key.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Two segments, one per segment method; their indexes match the rows of
            // __progressLocations and the segment indexes returned by the contexts' InitialSegment
            // and FinalSegment.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            this._Locks = 0;
            // Only the root context exists after construction; the body context is created in
            // segment0 case 1, so _stateMgrs[1] stays null until then and code reading slot 1
            // earlier would fail.
            this._rootContext = new __SubmitReport_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            // FinalConstruct runs after the segments, locks and state manager array are in place.
            FinalConstruct();
        }
        
        // Constructor used with a session and tracker; both constructors end in ConstructorHelper,
        // so the segment and context layout is the same however the instance is created.
        public SubmitReport(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"SubmitReport", tracker) {
            ConstructorHelper();
        }
        
        // Constructor taking a call index and parent service; it passes the fixed name
        // SubmitReport to the base and builds the same layout through ConstructorHelper.
        public SubmitReport(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "SubmitReport") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Returns the static _correlationTypes, which is null for this service.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Filled once by the static constructor with a single element for WSSubmitReportPort;
        // PortInformation, PortsInformation and StaticSubscriptionsInformation all read it.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        [System.NonSerialized()]
        static System.Guid[] _convoySetIds;

        // Backed by a static array shared by all instances; StaticConvoySetInformation below
        // returns null, so no convoy set is described statically.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }

        // Always null: the service declares no correlation set, so there is no convoy information
        // to report.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // Returns the shared static array itself, not a copy, so a caller that changes an element
        // changes it for every instance.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new Hashtable on each call with one entry keyed by the PortInfo's Name;
        // changing the returned table does not touch _portInfo, though the PortInfo value in it is
        // the shared object.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // This and the two lists below return a new empty array on each call: the body calls,
        // starts or execs no other orchestration. The Task System is reached through WSHelper
        // methods, which are plain calls, not services.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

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
        // Each shape ID from _symInfo appears twice: an entry with true that is fired when the
        // shape starts and one with false when it ends. From index 1 to 20 the odd index is the
        // start and the even index the end, for example 1 and 2 bracket ReceiveMessage and 11 and
        // 12 bracket ConstructDeleteTaskMessage. Entries 0 and 21 bracket the whole body.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "03662a2d-818f-5069-bcd7-890616e04a74", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "03662a2d-818f-5069-bcd7-890616e04a74", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "ede76923-45d4-5347-867e-580c3e975a21", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "ede76923-45d4-5347-867e-580c3e975a21", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "bd5ca541-2ad7-5430-8edc-8c58505a2a68", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "bd5ca541-2ad7-5430-8edc-8c58505a2a68", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "058493ef-2ce1-5e3c-abf5-5766e3d94467", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "058493ef-2ce1-5e3c-abf5-5766e3d94467", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "b2760166-5f6f-57ef-a006-84d90a13b41c", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "b2760166-5f6f-57ef-a006-84d90a13b41c", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "2eb9ead2-cfa5-5d67-aa97-657bcda2b13d", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "2eb9ead2-cfa5-5d67-aa97-657bcda2b13d", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "5c95bb4c-1f5f-574b-b0c8-7f25de90bb4e", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "5c95bb4c-1f5f-574b-b0c8-7f25de90bb4e", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "9c110227-e0f5-59c0-a6a1-a7b4631f2eb7", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "9c110227-e0f5-59c0-a6a1-a7b4631f2eb7", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "fa23672c-e426-53c8-a432-1a1c7c778514", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "fa23672c-e426-53c8-a432-1a1c7c778514", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "119e0c18-f049-5912-ab8b-241aede08b78", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(20, "119e0c18-f049-5912-ab8b-241aede08b78", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(21, "00000000-0000-0000-0000-000000000000", 1, false)};

        // Returns the shared static array; the runtime maps progress values to these entries
        // through ProgressLocations.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // Nine fixed payloads: 0 and 8 start and end the body, 1 starts the receive, 2 and 3 start
        // and end an expression, 4 starts a construct, 5 and 6 start and end the decision, and 7
        // starts the send. The ends of the receive, the constructs and the send are built in place
        // in segment1 instead, so the message involved can be attached.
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

        // Entry i is the event location for segment progress i: 0..4 for segment0, 0..37 for
        // segment1.
        public static int[] __progressLocation0 = {0,0,0,21,21};
        // Worked example: progress 16, the HasReportTask decision, maps to location 9, its start;
        // progress 23 maps to location 10, its end, even though progress 22 before it maps to 14,
        // the end of DeleteTask. Progress 33 to 37 all map to location 21, the end of the body.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,3,3,4,5,5,6,7,7,8,9,9,11,11,12,13,13,14,10,15,15,16,17,17,18,19,19,19,20,21,21,21,21};
        // Row 0 serves segment0 and row 1 serves segment1, in the same order as _segments.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Runs the outer steps: set up the port and body context, start segment1 and block, then
        // after segment1 reports back, clean up, run Finally on the body context and finish.
        // stopOn lets the caller ask for an early return with Initialized right after setup.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            // Each case stores the next progress before or after its work; when PostProgressInc
            // returns false the method returns Paused, and the next run re-enters this switch at
            // the stored case instead of starting over.
            switch (s.Progress) {
                // The port object is created here, before the body's receive, and the subscription
                // wrapper is built from the first activation subscription id so that segment1 case
                // 3 can fetch the activating message through it.
                case 0: {
                    // Start receive to init correlations
                    WSSubmitReportPort = new WSSubmitReportPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__SubmitReport_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], WSSubmitReportPort, this);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The Initialized check comes after progress is moved to 1, so a caller that
                    // stops here resumes at case 1 and does not rebuild the port or the wrapper.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                // The body context is created here and stored in slot 1, the index it reports;
                // from this point segment1 can cast _stateMgrs[1] to __SubmitReport_1.
                case 1: {
                    // Construct service context
                    __SubmitReport_1 __segment2_0Context = new __SubmitReport_1(this);
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                // StartContext hands control to the body context's initial segment, segment 1.
                // Progress is moved to 3 before returning Blocked, so when segment1 later calls
                // PredecessorDone this method continues at case 3.
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                // While CleanupAndPrepareToCommit returns false the method returns Blocked without
                // advancing, so the next run retries the same cleanup at progress 3.
                case 3: {
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // Finally on the body context runs before ServiceDone, and the root context's
                // OnCommit runs last, after which the method reports Completed.
                case 4: {
                    //Finally
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__SubmitReport_root_0)_stateMgrs[0]).OnCommit();
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Reached only when Progress is outside 0 to 4, where there is nothing left to run.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; GetAuthToken; Construct OutputMessage (DAO.SubmitReport); GetReportTask;
        // Decide HasReportTask (DeleteTask); Construct TaskMessage; AddTask; Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // The envelope is filled only by GetMessageId in case 3; other cases leave it null.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            // The progress values here are the indexes of __progressLocation1, so adding or
            // removing a case means renumbering both the cases and that array.
            switch (s.Progress) {
                // The references start empty and __doc gets a fresh proxy; the working values are
                // set in case 5, after the message has been received.
                case 0:
                {
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    sctx.__da = null;
                    sctx.__WSUtility = null;
                    sctx.__authToken = null;
                    sctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                // This pattern repeats through the body: PreProgressInc moves progress forward
                // before the tracking event, so after an InBreakpoint return the next run starts
                // at the following case and does not fire the same event twice.
                case 1: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                // Fires the start-of-receive event at location 1 before the instance waits for its
                // message.
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                // When no message is available GetMessageId returns false and the method returns
                // Blocked with progress still at 3, so no message object is created until one
                // arrives.
                case 3: {
                    // Wait for message InputMessage on port WSSubmitReportPort
                    __SubmitReport_root_0 rootCtx = (__SubmitReport_root_0)_stateMgrs[0];
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];

                    if (!WSSubmitReportPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // If a message is already held, for example when this case runs again, its
                    // reference is released before a new one replaces it, so the variable holds
                    // one reference at a time.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_ExpenseReportOrchestration_saveReport("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // The envelope from GetMessageId is read into the newly referenced
                    // InputMessage, which later steps read through sctx.
                    WSSubmitReportPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // The end-of-receive event is built in place so the received message and the port
                // name are recorded with it.
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "WSSubmitReportPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                // These values are set only once the message has arrived; __doc keeps the proxy
                // from case 0 and receives an empty XmlDocument.
                case 5: {
                    // The declared initialisers.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    sctx.__da = new DAO();
                    sctx.__WSUtility = new WSHelper();
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    sctx.__authToken = "";
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 6;
                case 6: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
                case 7: {
                    // Expression GetAuthToken: the principal signs the Task System calls; the report's employee
                    // and title are read from the request.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    // The auth token comes from the SOAP.UserDefined context property of the
                    // received message, not from its body, and is later passed to both Task System
                    // calls.
                    sctx.__authToken = ((string)(sctx.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    // The XPaths match elements by local name and namespace URI, so the element
                    // prefix used by the sender does not affect what is read.
                    sctx.__employeeID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathEmployeeID, typeof(int))));
                    sctx.__title = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathTitle, typeof(string))));
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[4], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                // Start-of-construct event for ConstructOutputMessage, location 5.
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[5], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // The reply: the DAO stores the report; a new report only has its id from here on.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    // The reply is built in a local variable and only assigned to
                    // sctx.__OutputMessage after it is loaded and its id read, so a failure in the
                    // DAO call leaves the context's OutputMessage as it was.
                    __messagetype_ExpenseReportOrchestration_reportConfirmation __msg_OutputMessage = new __messagetype_ExpenseReportOrchestration_reportConfirmation("OutputMessage", sctx);
                    sctx.__da = new DAO();
                    // DAO.SubmitReport writes the report (status Submitted) and keeps the employee's manager in
                    // ManagerId.
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.SubmitReport(base.CreateMessageWrapperForUserCode(sctx.__InputMessage, 1)));
                    // The id read here is the one that GetReportTaskID, the task description and
                    // UpdateReportTask use later; those steps need this case to have run first.
                    sctx.__reportID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(__msg_OutputMessage.part, __xpathReportID, typeof(int))));
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                // End-of-construct event with the reply attached, location 6.
                case 11: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__OutputMessage);

                    Tracker.FireEvent(__eventLocations[6], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 12;
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[7], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                // Runs after case 10 because it needs __reportID; the DAO instance used is the one
                // created in case 10.
                case 13: {
                    // Expression GetReportTask: the task the report has (-1 for none).
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    sctx.__oldTaskID = sctx.__da.GetReportTaskID(sctx.__reportID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 14;
                case 14: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[8], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 15;
                case 15: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[9], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
                // Worked example: if GetReportTaskID returns 42, progress moves to 17 and the
                // delete runs in cases 17 to 22; if it returns 0 or any negative value, progress
                // jumps to 23 and the delete is skipped.
                case 16: {
                    // Decide HasReportTask: a report submitted again after a decline still has the employee's
                    // task; it is deleted before the manager's is added.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    // Only strictly positive ids count as an existing task, so 0 is treated the
                    // same as no task.
                    if (sctx.__oldTaskID > 0) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 17))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 17;
                    }
                    // Jumping to 23 also skips the tracking events at locations 11 to 14, so a
                    // report without an earlier task shows no DeleteTask shapes in tracking.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 23;
                case 17: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[11], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 18;
                // Start-of-construct event for the delete request, location 11, fired only on the
                // branch that has an earlier task.
                case 18: {
                    // TaskDetails in the namespace of the part's schema (DeleteTask.xsd): the report's employee and
                    // the task. WSHelper.DeleteTask reads Employee/Id and Task/Id by local name.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request __msg_DeleteTaskMessage = new ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request("DeleteTaskMessage", sctx);
                    // A fresh XmlDocument is created for each request built through __doc, so the
                    // delete request and the later add request are loaded into separate documents.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // Both placeholders are ints formatted with the invariant culture, so the
                    // request text does not vary with the thread culture and needs no escaping.
                    // For employee 7 and task 42 the Employee Id element holds 7 and the Task Id
                    // element holds 42.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:DeleteTaskRequest xmlns:ns0=\"http://tempuri.org/DeleteTask.xsd\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Id>{1}</ns0:Id></ns0:Task></ns0:DeleteTaskRequest>",
                        sctx.__employeeID, sctx.__oldTaskID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_DeleteTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Releases any earlier delete message before the new one is referenced, the
                    // same single-reference rule as for InputMessage.
                    if (sctx.__DeleteTaskMessage != null)
                        sctx.UnrefMessage(sctx.__DeleteTaskMessage);
                    sctx.__DeleteTaskMessage = __msg_DeleteTaskMessage;
                    sctx.RefMessage(sctx.__DeleteTaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__DeleteTaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 19;
                case 19: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 20))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    // End-of-construct event with the delete request attached, location 12.
                    evStruct.Messages.Add(sctx.__DeleteTaskMessage);

                    Tracker.FireEvent(__eventLocations[12], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 20;
                case 20: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start-of-expression event for DeleteTask, location 13.
                    Tracker.FireEvent(__eventLocations[13], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 21;
                case 21: {
                    // Expression DeleteTask: the Task System deletes the report's earlier task.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    // The delete request is passed wrapped for user code together with the auth
                    // token from case 7; the message is released right after because no later step
                    // reads it.
                    sctx.__WSUtility.DeleteTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__DeleteTaskMessage, 1));
                    if (sctx != null && sctx.__DeleteTaskMessage != null) {
                        sctx.UnrefMessage(sctx.__DeleteTaskMessage);
                        sctx.__DeleteTaskMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 22;
                case 22: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of DeleteTask, location 14; the delete branch then falls into case 23,
                    // where both branches meet.
                    Tracker.FireEvent(__eventLocations[14], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 23;
                // Both branches arrive here: the delete branch from case 22 and the other from the
                // jump in case 16, so the decision's end event at location 10 is fired once either
                // way.
                case 23: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[10], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 24;
                case 24: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 25))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start-of-construct event for the manager's task request, location 15.
                    Tracker.FireEvent(__eventLocations[15], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 25;
                case 25: {
                    // TaskDetails as the Task System's AddTaskRequest: the report's employee, whose manager
                    // WSHelper.AddTask gives the task, then the task.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    ExpenseReportOrchestration.AddTask.AddTaskService_.AddTask_request __msg_TaskMessage = new ExpenseReportOrchestration.AddTask.AddTaskService_.AddTask_request("TaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The title is user text, so SecurityElement.Escape replaces the characters
                    // XML reserves before it goes into Subject; a title such as Travel & meals
                    // becomes Travel &amp; meals and LoadXml does not fail. With report id 17 the
                    // Description reads Expense report 17 was submitted for your approval.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:AddTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/AddTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Subject>Approve expense report: {1}</ns0:Subject><ns0:Type>ExpenseReport</ns0:Type><ns0:Status>NotStarted</ns0:Status>" +
                        "<ns0:Description>Expense report {2} was submitted for your approval.</ns0:Description></ns0:Task></ns0:AddTaskRequest>",
                        sctx.__employeeID, System.Security.SecurityElement.Escape(sctx.__title), sctx.__reportID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_TaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Releases any earlier task message before the new one is referenced.
                    if (sctx.__TaskMessage != null)
                        sctx.UnrefMessage(sctx.__TaskMessage);
                    sctx.__TaskMessage = __msg_TaskMessage;
                    sctx.RefMessage(sctx.__TaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__TaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 26;
                case 26: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    // End-of-construct event with the task request attached, location 16.
                    evStruct.Messages.Add(sctx.__TaskMessage);

                    Tracker.FireEvent(__eventLocations[16], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 27;
                case 27: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[17], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 28;
                case 28: {
                    // Expression AddTask: the Task System adds the manager's task, and the report remembers it
                    // (AuthorizeReport passes it on, CheckCut deletes it).
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    // ManagerId is read from the DAO instance created in case 10, the same one
                    // that stored the report; replacing sctx.__da between case 10 and here would
                    // read it from a different instance.
                    sctx.__taskID = sctx.__WSUtility.AddTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__TaskMessage, 1), sctx.__da.ManagerId);
                    if (sctx != null && sctx.__TaskMessage != null) {
                        sctx.UnrefMessage(sctx.__TaskMessage);
                        sctx.__TaskMessage = null;
                    }
                    // UpdateReportTask comes after AddTask because it stores the id AddTask
                    // returned, pairing the report from case 10 with the new task.
                    sctx.__da.UpdateReportTask(sctx.__reportID, sctx.__taskID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 29;
                case 29: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End-of-expression event for AddTask, location 18.
                    Tracker.FireEvent(__eventLocations[18], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 30;
                case 30: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start-of-send event, location 19; progress 29 to 32 all map to it.
                    Tracker.FireEvent(__eventLocations[19], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 31;
                case 31: {
                    // While PrepareToPendingCommit returns false the method returns Blocked with
                    // progress kept at 31, so the reply is not sent until it succeeds.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 32;
                case 32: {
                    // Start of Send
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    WSSubmitReportPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    WSSubmitReportPort.Close(sctx, s);
                    // After this line the port field is null, so no step after the send may use
                    // WSSubmitReportPort.
                    WSSubmitReportPort = null;
                    // Progress is already 33 here, so a caller that stops on OutgoingRqst resumes
                    // at the end-of-send event and the reply is not sent again.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 33;
                case 33: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    // End-of-send event with the reply and port name attached, location 20.
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "WSSubmitReportPort";

                    Tracker.FireEvent(__eventLocations[20], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 34;
                case 34: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End-of-body event, location 21, fired before the context is cleaned up.
                    Tracker.FireEvent(__eventLocations[21], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 35;
                case 35: {
                    // The DAO, the helper and the token are dropped before cleanup; the int, title
                    // and message fields stay as they are.
                    __SubmitReport_1 sctx = (__SubmitReport_1)_stateMgrs[1];
                    if (sctx != null) {
                        sctx.__da = null;
                        sctx.__WSUtility = null;
                        sctx.__authToken = null;
                    }
                    // As in segment0 case 3, a false result returns Blocked with progress kept at
                    // 35, so the cleanup is retried.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 36;

                // Progress 36 falls out of the switch to commit the body context; progress 37
                // means OnCommit has already run.
                case 36:
                    break;
                case 37:
                    goto MarkForCommit;
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Progress is moved to 37 before OnCommit runs, and case 37 jumps straight to
            // MarkForCommit, skipping this step.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 37))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__SubmitReport_1)_stateMgrs[1]).OnCommit();

    // SegmentDone ends this segment, and PredecessorDone on segment 0 lets segment0 continue at
    // progress 3, where it was left Blocked after starting this segment.
    MarkForCommit:
            s.SegmentDone();
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Root context at index 0; it owns the activation subscription wrapper and both its
        // initial and final segment are segment 0.
        [System.Serializable()]
        public class __SubmitReport_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set in segment0 case 0 and read in segment1 case 3 to fetch the activating message.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __SubmitReport_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SubmitReport") {
            }
            
            /// <summary>
            /// Matches the slot this context occupies in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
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
            /// -1: no compensation segment is attached to this context.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error it runs Finally on this context and returns false, adding nothing else.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // Body context at index 1, created in segment0 case 1; it holds the four messages and all
        // user variables that segment1 reads and writes.
        [System.Serializable()]
        public class __SubmitReport_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            

            /// <summary>
            /// Received in case 3 and read in cases 7 and 10.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_ExpenseReportOrchestration_saveReport __InputMessage;

            /// <summary>
            /// Built in case 10 and sent in case 32; it is the only message still held when the
            /// reply goes out.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_ExpenseReportOrchestration_reportConfirmation __OutputMessage;

            /// <summary>
            /// Exists only on the branch with an earlier task, from case 18 until it is released in
            /// case 21.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("DeleteTaskMessage")]
            public ExpenseReportOrchestration.DeleteTask.DeleteTaskService_.DeleteTask_request __DeleteTaskMessage;

            /// <summary>
            /// Built in case 25 and released in case 28 right after AddTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("TaskMessage")]
            public ExpenseReportOrchestration.AddTask.AddTaskService_.AddTask_request __TaskMessage;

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
            /// The report's employee from the request; used in both the delete and the add request.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("employeeID")]
            internal int __employeeID;

            /// <summary>
            /// The stored report's id from the DAO's confirmation, read in case 10.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reportID")]
            internal int __reportID;

            /// <summary>
            /// Result of GetReportTaskID; only a value above 0 triggers the delete branch.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("oldTaskID")]
            internal int __oldTaskID;

            /// <summary>
            /// Id returned by AddTask and stored on the report by UpdateReportTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("taskID")]
            internal int __taskID;

            /// <summary>
            /// The unescaped title from the request; escaping is applied only where it enters XML.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("title")]
            internal string __title;

            public __SubmitReport_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SubmitReport") {
            }
            
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// True: this context's commit is combined with its parent's, the root context.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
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
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Same handling as the root context: Finally on this context, then false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
