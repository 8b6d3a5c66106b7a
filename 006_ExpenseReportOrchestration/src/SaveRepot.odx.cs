/*
 * Serves the request/response operation SaveReport on one implemented port. An activating receive
 * takes a saveReport message, a DAO's SaveReport turns it into a reportConfirmation, and that
 * reply is sent back on the same operation. The work runs as two resumable segments, each a switch
 * on its saved progress, so any step can return Paused, Blocked or InBreakpoint and later re-enter
 * at the recorded case. segment0 sets up the port, the activation subscription wrapper and the
 * body context, then blocks while segment1 runs receive, construct and send and fires a tracking
 * event around each shape. State lives in two contexts held in _stateMgrs: the root keeps the
 * subscription wrapper, and the body keeps the messages and the DAO.
 */
namespace ExpenseReportOrchestration{
    using System;
    using EllaVio.ExpenseReports.DAL;

    #region Orchestration Service
    /// <summary>
    /// The employee stores an expense report and its line items as a draft. The static
    /// subscription activates a new instance for each SaveReport request on WSSaveReportPort; the
    /// DAO writes the report (status Saved) and its reportConfirmation is the reply.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "WSSaveReportPort", "SaveReport", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(WSSaveReportPortType) }, new string[] { "WSSaveReportPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class SaveRepot : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>850c0a84-229c-5533-8412-8eeab985b72d</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>f26364c3-78eb-510f-94e1-1814968fe4fd</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>8ac9d2a3-8907-5412-b78a-4c05dd57846d</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>33bcab6d-1b30-5c15-910f-63a043362b21</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'SaveRepot'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'850c0a84-229c-5533-8412-8eeab985b72d'</ShapeID>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on WSSaveReportPort (operation SaveReport); Construct the reply with DAO.SaveReport; Send it on the
        // same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
            "\n<om:Element Type='Module' OID='850c0a84-229c-5533-8412-8eeab985b72d'><om:Property Name='Name' Value='ExpenseReportOrchestration' />" +
            "\n<om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'><om:Property Name='TypeModifier' Value='Internal' /><om:Property Name='Name' Value='SaveRepot' />" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.ExpenseReports.DAL.DAO' /><om:Property Name='Name' Value='da' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.saveReport' /><om:Property Name='Name' Value='InputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='ExpenseReportOrchestration.reportConfirmation' /><om:Property Name='Name' Value='OutputMessage' /></om:Element>" +
            "\n<om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>" +
            "\n<om:Element Type='Receive' OID='f26364c3-78eb-510f-94e1-1814968fe4fd' ParentLink='ServiceBody_Statement'><om:Property Name='Activate' Value='True' /><om:Property Name='PortName' Value='WSSaveReportPort' /><om:Property Name='MessageName' Value='InputMessage' /><om:Property Name='OperationName' Value='SaveReport' /><om:Property Name='OperationMessageName' Value='Request' /><om:Property Name='Name' Value='ReceiveMessage' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='8ac9d2a3-8907-5412-b78a-4c05dd57846d' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructOutputMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='0f4f4185-485f-545a-8798-769e0ed8f3ee' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.ExpenseReports.DAL.DAO();&#xD;&#xA;OutputMessage = da.SaveReport(InputMessage);' /><om:Property Name='Name' Value='MessageAssignment_ConstructOutputMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='Send' OID='33bcab6d-1b30-5c15-910f-63a043362b21' ParentLink='ServiceBody_Statement'><om:Property Name='PortName' Value='WSSaveReportPort' /><om:Property Name='MessageName' Value='OutputMessage' /><om:Property Name='OperationName' Value='SaveReport' /><om:Property Name='OperationMessageName' Value='Response' /><om:Property Name='Name' Value='SendMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'><om:Property Name='PortModifier' Value='Implements' /><om:Property Name='Type' Value='ExpenseReportOrchestration.WSSaveReportPortType' /><om:Property Name='Name' Value='WSSaveReportPort' /></om:Element></om:Element></om:Element></om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // An empty body carrying the CallCompensation attribute with empty lists; it holds no
        // logic of its own.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // The service id is hashed from this type in the static constructor, so every instance
        // reports the same value.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // The instance-level id simply forwards to the static UUID.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // segment0 reads element 0 of this array when it builds the subscription wrapper, so it
        // must hold at least one id before progress 0 runs.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true, which matches the activating receive and the StaticSubscription attribute
        // on the class.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        // A plain instance flag initialised to false; nothing in this class reads or sets it
        // afterwards.
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Set to internal access in the static constructor, in line with the Service attribute on
        // the class.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        // Set to false in the static constructor.
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Not serialized, so an instance that is restored carries no copy of it. The value comes
        // back from the static constructor, which runs again in any process that loads the type.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        // Not serialized, like _serviceId. Its contents arrive only through the ActivationSubGuids
        // setter.
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // Stays null because the orchestration declares no correlation types. CorrelationTypes
        // therefore returns null.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("WSSaveReportPort")]
        internal WSSaveReportPortType WSSaveReportPort;

        // The request is read by the DAO.

        static SaveRepot() {
            // The static fields are set before the port table is built and before CacheStaticState
            // is called.
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // The id depends only on the type, so it is stable across instances and processes.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(SaveRepot));

            // One implemented port with the single operation SaveReport (request saveReport,
            // response reportConfirmation).
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { WSSaveReportPortType.SaveReport },
                    typeof(SaveRepot).GetField("WSSaveReportPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SaveRepot), "WSSaveReportPort"),
                    null)
            };

            // Runs last, so the service id and the port table are already in place when the static
            // state is cached under that id.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Index 0 holds the service-level segment and index 1 the body. Each index matches the
            // Index property of the context that uses it.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            this._Locks = 0;
            // Only the root context is created here. The body context is built by segment0 at
            // progress 1.
            this._rootContext = new __SaveRepot_root_0(this);
            // Slot 1 stays null until segment0 case 1 fills it. Any code reading _stateMgrs[1]
            // earlier would get null.
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            // Called once the segments and the root state manager exist.
            FinalConstruct();
        }
        
        // Used for a top-level activation and takes the session and tracker. Both constructors end
        // in the same ConstructorHelper, so they share the segment and context setup.
        public SaveRepot(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"SaveRepot", tracker) {
            ConstructorHelper();
        }
        
        // Used when a parent service starts this one by call index. The setup is the same as for
        // the other constructor.
        public SaveRepot(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "SaveRepot") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Returns null, since no correlation types are declared.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Filled only by the static constructor. PortInformation, PortsInformation and
        // StaticSubscriptionsInformation all read it, and C# runs that constructor before any of
        // them is first used.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        // Not serialized and set only through the ConvoySetGuids setter. No convoy sets are
        // declared (StaticConvoySetInformation is null).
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

        // Always null: this service takes part in no convoy.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // Returns the same one-entry array that the static constructor built.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new Hashtable on each call, keyed by port name. With one port it holds a single
        // entry, so changing the port list means changing this getter too.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // Returns a new empty array on each call, because this service starts no other
        // orchestration.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        // Empty on each call: this service calls no other orchestration.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

        // Empty on each call: this service execs no other orchestration.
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
            // The inner array holds the port, operation 0, a null correlation, -1 and the
            // activating flag. It is rebuilt on each call from _portInfo[0].
            get {
                return new object [] {
                    new object [] {
                        _portInfo[0], 0, null, -1, true
                }};
            }
        }

        #endregion
        
        #region Event Location Checkpoints
        // The entries pair up around each shape: 1 and 2 for the receive, 3 and 4 for the
        // construct, 5 and 6 for the send, with 0 and 7 around the body. The flag is true on the
        // entries fired with a Start event and false on those fired with an End event.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "f26364c3-78eb-510f-94e1-1814968fe4fd", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "f26364c3-78eb-510f-94e1-1814968fe4fd", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "8ac9d2a3-8907-5412-b78a-4c05dd57846d", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "8ac9d2a3-8907-5412-b78a-4c05dd57846d", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "33bcab6d-1b30-5c15-910f-63a043362b21", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "33bcab6d-1b30-5c15-910f-63a043362b21", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "00000000-0000-0000-0000-000000000000", 1, false)};

        // Returns the shared static table, so changes to __eventLocations show up in every
        // instance.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // segment1 fires the fixed entries for the start and end of the body and for the start of
        // the receive, construct and send. The end events of those three shapes are built inline
        // so the message can be attached to them.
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

        // Entry i is the event location for segment progress i: 0..4 for segment0, 0..16 for
        // segment1.
        public static int[] __progressLocation0 = {0,0,0,7,7};
        // For example, segment1 at progress 3 (waiting on the receive) maps to entry 1, the
        // receive start. Progress 7 maps to 3, the construct start, and progress 11 maps to 5, the
        // send start.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,3,3,4,5,5,5,6,7,7,7,7};
        // Indexed by segment number, so the order must match _segments.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Drives the service-level context: it sets up the port and subscription, starts the body
        // context, then waits and afterwards finalises and commits. Cases fall through with goto,
        // so one call can run from any saved progress to the next stop.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            // Progress is read from the segment, so a resumed instance re-enters at the step after
            // the last recorded increment.
            switch (s.Progress) {
                // Builds the port object, marks the root prologue done and wraps the first
                // activation subscription id for the receive in segment1.
                case 0: {
                    // Start receive to init correlations
                    WSSaveReportPort = new WSSaveReportPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__SaveRepot_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], WSSaveReportPort, this);
    
                    // If the progress cannot be advanced, the call returns Paused. The next run
                    // enters case 0 again and rebuilds the port and wrapper.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // A caller asking to stop at Initialized gets control back here, with progress
                    // already at 1.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                // Creates the body context and stores it in slot 1, where segment1 and case 4 read
                // it.
                case 1: {
                    // Construct service context
                    __SaveRepot_1 __segment2_0Context = new __SaveRepot_1(this);
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                // Starts the body context as a child of the root. The progress is moved to 3
                // before returning Blocked, so segment0 does no more work until it is run again at
                // case 3.
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Blocked is returned even on success, because segment0 has nothing to do
                    // until the body segment is done.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                // Reached once segment1 has finished and called PredecessorDone on segment 0.
                case 3: {
                    // If cleanup cannot complete, progress stays at 3 and the same case is retried
                    // on the next run.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // The body context's Finally runs before ServiceDone and before the root's
                // OnCommit, so the body is closed first.
                case 4: {
                    //Finally
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__SaveRepot_root_0)_stateMgrs[0]).OnCommit();
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Reached only for a progress outside 0 to 4, which the cases above never record.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; Construct OutputMessage (DAO.SaveReport); Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled only by GetMessageId in case 3 and used at once by ReceiveMessage in the same
            // case.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            switch (s.Progress) {
                case 0:
                {
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    // The DAO variable starts out null, and case 5 assigns it.
                    sctx.__da = null;
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                case 1: {
                    // When a debugger is attached, each tracking step returns InBreakpoint after
                    // its event. Progress has already moved on, so resuming continues with the
                    // next case.
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Entry 0 with Start|Body marks the start of the body. Entry 7 in case 13
                    // marks its end.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                case 3: {
                    // Wait for message InputMessage on port WSSaveReportPort
                    __SaveRepot_root_0 rootCtx = (__SaveRepot_root_0)_stateMgrs[0];
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];

                    // When no message has matched the activation subscription yet, this returns
                    // Blocked with progress still at 3, so the wait is retried.
                    if (!WSSaveReportPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // Releases any earlier InputMessage before it is replaced, which keeps the
                    // reference counts even if this case runs again.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_ExpenseReportOrchestration_saveReport("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Fills the new message from the envelope found by GetMessageId. It must
                    // follow the RefMessage above.
                    WSSaveReportPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    // Progress is recorded only after the message is held in the context, so a
                    // failure before this point leads to a fresh receive attempt.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    // Built here rather than taken from __eventData, so that the received message
                    // and the port name go into the tracking record.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "WSSaveReportPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                case 5: {
                    // The declared initialisers.
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    // The DAO is assigned before the construct, and the construct step assigns it
                    // again.
                    sctx.__da = new DAO();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 6;
                case 6: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[3], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
                case 7: {
                    // The reply: what DAO.SaveReport gives.
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    // The reply message is built in a local first and is stored in the context
                    // only once its part has been loaded.
                    __messagetype_ExpenseReportOrchestration_reportConfirmation __msg_OutputMessage = new __messagetype_ExpenseReportOrchestration_reportConfirmation("OutputMessage", sctx);
                    // A fresh DAO is stored in __da. Its SaveReport receives a user-code wrapper
                    // of InputMessage, and LoadFrom fills the reply's part with what the DAO
                    // returns.
                    sctx.__da = new DAO();
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.SaveReport(base.CreateMessageWrapperForUserCode(sctx.__InputMessage, 1)));
                    // The release, swap and add-ref order keeps exactly one reference on the
                    // current OutputMessage.
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
                    // Progress moves to 8 only after ConstructionCompleteEvent, so a construct
                    // that fails part-way is redone in full.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    // The end-of-construct record carries the finished OutputMessage.
                    evStruct.Messages.Add(sctx.__OutputMessage);

                    Tracker.FireEvent(__eventLocations[4], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[5], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // If the body context cannot enter pending commit, this returns Blocked at
                    // progress 10 and the step is retried before anything is sent.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                case 11: {
                    // Start of Send
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    // Progress was already moved to 12 by PreProgressInc, so a resumed instance
                    // does not enter the send case again.
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    WSSaveReportPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Close is called right after the send, and the port reference is dropped.
                    // Nothing after case 11 uses WSSaveReportPort.
                    WSSaveReportPort.Close(sctx, s);
                    WSSaveReportPort = null;
                    // A caller that stops on outgoing requests gets control back after the send.
                    // Otherwise the case falls through to the end-of-send tracking.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 12;
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    // Records the sent reply and the port name, which matches the end-of-receive
                    // record in case 4.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "WSSaveReportPort";

                    Tracker.FireEvent(__eventLocations[6], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[7], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 14;
                case 14: {
                    // The null check guards the cast result before the DAO reference is cleared
                    // ahead of cleanup.
                    __SaveRepot_1 sctx = (__SaveRepot_1)_stateMgrs[1];
                    if (sctx != null)
                        sctx.__da = null;
                    // Cleanup that cannot finish returns Blocked at progress 14. The retry clears
                    // __da again, which changes nothing.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 15;

                // Progress 15 falls out of the switch to commit the body context; progress 16
                // means OnCommit has already run.
                case 15:
                    break;
                case 16:
                    goto MarkForCommit;
                // Progress values above 16 are never recorded by this method and simply report
                // Completed.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Reached only from case 15. Progress is moved to 16 before OnCommit, so a resumed
            // instance at 16 jumps straight to MarkForCommit without committing twice.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__SaveRepot_1)_stateMgrs[1]).OnCommit();

    MarkForCommit:
            s.SegmentDone();
            // Signals the service segment, which is waiting at progress 3 after its Blocked
            // return, that the body is done.
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // The service-level context stored in _stateMgrs[0]. It owns the activation subscription
        // wrapper and covers segment 0 only.
        [System.Serializable()]
        public class __SaveRepot_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set in segment0 case 0 and read in segment1 case 3 to fetch the subscription the
            /// receive waits on.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __SaveRepot_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SaveRepot") {
            }
            
            /// <summary>
            /// Index 0 matches this context's slot in _stateMgrs and in _segments.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// The context starts and ends in segment 0.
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
            /// -1 is not an index into _segments, so no segment is named for compensation.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error the context runs its Finally and returns false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // The body context in _stateMgrs[1]. It holds the request, the reply and the DAO for
        // segment1.
        [System.Serializable()]
        public class __SaveRepot_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            

            /// <summary>
            /// The UserVariable names match the message names declared for the orchestration.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_ExpenseReportOrchestration_saveReport __InputMessage;

            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_ExpenseReportOrchestration_reportConfirmation __OutputMessage;

            /// User defined variable 'da' of type 'EllaVio.ExpenseReports.DAL.DAO'.
            [Microsoft.XLANGs.Core.UserVariable("da")]
            internal DAO __da;

            /// <summary>
            /// Created by segment0 case 1, not by ConstructorHelper.
            /// </summary>
            public __SaveRepot_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SaveRepot") {
            }
            
            /// <summary>
            /// Index 1 matches this context's slot in _stateMgrs and in _segments.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true, so this context's commit is combined with its parent's commit.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Both the initial and the final segment are segment 1, so the whole body runs in that
            /// single segment.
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
            /// -1 here as well: no compensation segment is named.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Same as the root: on error Finally runs and false is returned.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
