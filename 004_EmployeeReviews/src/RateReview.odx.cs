/*
 * Runs one rating of a review as a resumable orchestration instance, started by a RateReview
 * request on the single implemented port. segment0 owns the root context: it opens the port and
 * activation subscription, builds the body context, starts segment1, and later commits and ends
 * the service. segment1 is a switch on its segment's Progress that receives the request, reads the
 * token and ids, builds the reply through DAO.RateReview, completes the review's current task when
 * one exists, adds a new task for the employee, stores its id, and sends the reply. All
 * per-instance values live in the body context __RateReview_1, so each step reads what an earlier
 * case stored there. Progress numbers, event locations and event data are tied together by the
 * tables in the middle of the class.
 */
namespace EmployeeReviews{
    using System;
    using EllaVio.EmployeeReviews.DAL;
    using EllaVio.EmployeeReviews.Utility;

    #region Orchestration Service
    /// <summary>
    /// The manager rates the items of a review whose criteria are agreed. The static subscription
    /// activates a new instance for each RateReview request on RateReviewPort. The DAO stores the
    /// ratings and comments (status Rated); the manager's task is completed, the employee gets a
    /// task to verify the ratings, and the reviewConfirmation is the reply on the same port.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "RateReviewPort", "RateReview", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(WSRateReviewPortType) }, new string[] { "RateReviewPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class RateReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>d5f62a5f-49db-5027-90cf-435323512a4c</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>9981af6d-0cd6-51e4-adac-5536fb11cceb</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>c9b08899-f313-5745-934e-f2685368e334</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetAuthToken</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>e6c53cad-b32e-5e61-b16c-9b4d711e75cc</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>e42a79b6-ae09-5a47-9937-90ce65ab3a4b</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>a5c860d5-8d7a-515d-9325-18faf9793efd</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructUpdateTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>681cbbe0-af39-5121-98ab-11bd9117a53e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>UpdateTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>756925a8-c231-5dcc-8484-77b8f193cc35</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>a8d89364-05f8-57f9-9ab7-c14cee86f653</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>a96fd75b-c2f3-5f2d-a8be-6a785ed84d53</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>AddTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>213797ae-4480-5a74-8c92-2e93cd71c126</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'RateReview'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'d5f62a5f-49db-5027-90cf-435323512a4c'</ShapeID>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on RateReviewPort (operation RateReview); the principal, the review, its employee and
        // manager; Construct the confirmation with DAO.RateReview; complete the manager's task; the
        // employee's task; Send the confirmation on the same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
            "\n<om:Element Type='Module' OID='d5f62a5f-49db-5027-90cf-435323512a4c'><om:Property Name='Name' Value='EmployeeReviews' />" +
            "\n<om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'><om:Property Name='TypeModifier' Value='Internal' /><om:Property Name='Name' Value='RateReview' />" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.EmployeeReviews.DAL.DAO' /><om:Property Name='Name' Value='da' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.EmployeeReviews.Utility.WSHelper' /><om:Property Name='Name' Value='WSUtility' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='authToken' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Xml.XmlDocument' /><om:Property Name='Name' Value='doc' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='reviewID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='employeeID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='managerID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='oldTaskID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='taskID' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.rateReview' /><om:Property Name='Name' Value='InputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.reviewConfirmationType' /><om:Property Name='Name' Value='OutputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request' /><om:Property Name='Name' Value='UpdateTaskMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.AddTask.AddTaskService_.AddTask_request' /><om:Property Name='Name' Value='TaskMessage' /></om:Element>" +
            "\n<om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>" +
            "\n<om:Element Type='Receive' OID='9981af6d-0cd6-51e4-adac-5536fb11cceb' ParentLink='ServiceBody_Statement'><om:Property Name='Activate' Value='True' /><om:Property Name='PortName' Value='RateReviewPort' /><om:Property Name='MessageName' Value='InputMessage' /><om:Property Name='OperationName' Value='RateReview' /><om:Property Name='OperationMessageName' Value='Request' /><om:Property Name='Name' Value='ReceiveMessage' /></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='c9b08899-f313-5745-934e-f2685368e334' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;reviewID = xpath(InputMessage, &quot;number(...)&quot;);&#xD;&#xA;employeeID = xpath(InputMessage, &quot;number(...)&quot;);&#xD;&#xA;managerID = xpath(InputMessage, &quot;number(...)&quot;);' /><om:Property Name='Name' Value='GetAuthToken' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='e6c53cad-b32e-5e61-b16c-9b4d711e75cc' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructOutputMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='07c7c309-cce3-5fa5-9e1c-25a6316f5cc1' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;OutputMessage = da.RateReview(InputMessage);' /><om:Property Name='Name' Value='MessageAssignment_ConstructOutputMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='e42a79b6-ae09-5a47-9937-90ce65ab3a4b' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='oldTaskID = da.GetReviewTask(reviewID);' /><om:Property Name='Name' Value='GetReviewTask' /></om:Element>" +
            "\n<om:Element Type='Decision' OID='756925a8-c231-5dcc-8484-77b8f193cc35' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasReviewTask' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='oldTaskID &gt; 0' />" +
            "\n<om:Element Type='Construct' OID='a5c860d5-8d7a-515d-9325-18faf9793efd' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructUpdateTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='f38f13b9-d790-558a-9f2e-c6b9560ceb3b' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...managerID, oldTaskID, Completed...);&#xD;&#xA;UpdateTaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructUpdateTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='681cbbe0-af39-5121-98ab-11bd9117a53e' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.UpdateTask(authToken, UpdateTaskMessage);' /><om:Property Name='Name' Value='UpdateTask' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Construct' OID='a8d89364-05f8-57f9-9ab7-c14cee86f653' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='9e6ed409-ece6-53af-9739-49aba56a18e0' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...employeeID, reviewID...);&#xD;&#xA;TaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='a96fd75b-c2f3-5f2d-a8be-6a785ed84d53' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='taskID = WSUtility.AddTask(authToken, TaskMessage);&#xD;&#xA;da.UpdateReviewTask(reviewID, taskID);' /><om:Property Name='Name' Value='AddTask' /></om:Element>" +
            "\n<om:Element Type='Send' OID='213797ae-4480-5a74-8c92-2e93cd71c126' ParentLink='ServiceBody_Statement'><om:Property Name='PortName' Value='RateReviewPort' /><om:Property Name='MessageName' Value='OutputMessage' /><om:Property Name='OperationName' Value='RateReview' /><om:Property Name='OperationMessageName' Value='Response' /><om:Property Name='Name' Value='SendMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'><om:Property Name='PortModifier' Value='Implements' /><om:Property Name='Type' Value='EmployeeReviews.WSRateReviewPortType' /><om:Property Name='Name' Value='RateReviewPort' /></om:Element></om:Element></om:Element></om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // The empty body proxy carries only this attribute; eNone with two empty arrays declares
        // that the body calls no compensation of any scope, which matches CompensationSegment
        // returning -1 in both contexts.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // The id is computed once in the static constructor from the type alone, so every instance
        // of RateReview reports the same value.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // The per-instance id simply forwards to the static UUID, so instance and type ids never
        // differ.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // The array is static and is filled through the setter; segment0 reads element 0 when it
        // builds the activation subscription wrapper, so it must be set before segment0 first
        // runs.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true, in line with the activating receive and with the true flag in both the
        // StaticSubscription attribute and StaticSubscriptionsInformation.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        // Starts false for every new instance; nothing in this class assigns it again.
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Assigned eInternal in the static constructor, the same access the Service attribute on
        // the class declares.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        // Assigned false in the static constructor; ExecedServicesTypes is likewise empty.
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Filled once by the static constructor and read through UUID and ServiceId.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // Stays null because the service declares no correlation types; CorrelationTypes hands
        // back this null, not an empty array.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("RateReviewPort")]
        internal WSRateReviewPortType RateReviewPort;

        // XPaths of the request (children of rateReview are unqualified).
        private const string __xpathReviewID = "/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='ReviewID' and namespace-uri()='']";
        // Same root element as the review id, with EmployeeID as a direct unqualified child; the
        // value becomes the owner of the new task in case 25.
        private const string __xpathEmployeeID = "/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='EmployeeID' and namespace-uri()='']";
        // ManagerID sits one level deeper, inside an unqualified Manager element; for a request
        // whose Manager holds ManagerID 3, case 7 stores managerID 3, which becomes the owner in
        // the update request.
        private const string __xpathManagerID = "/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='Manager' and namespace-uri()='']/*[local-name()='ManagerID' and namespace-uri()='']";

        // Runs before any static member is read, so PortsInformation and
        // StaticSubscriptionsInformation can index _portInfo[0] safely; the order matters because
        // CacheStaticState at the end receives _serviceId.
        static RateReview() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // Hashing the type itself keeps the id identical across instances and across restarts
            // of the host.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(RateReview));

            // One implemented port with the single operation RateReview (request rateReview,
            // response reviewConfirmationType). The Task System is called through WSHelper, not
            // through ports of this orchestration.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { WSRateReviewPortType.RateReview },
                    typeof(RateReview).GetField("RateReviewPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(RateReview), "RateReviewPort"),
                    null)
            };

            // Runs last, after _serviceId and _portInfo are both assigned.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Two segments: index 0 runs segment0 and index 1 runs segment1; each segment's
            // Progress is the case number its method resumes from.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            // No locks are held by this service.
            this._Locks = 0;
            // Only the root context exists at construction; slot 1 of _stateMgrs stays null until
            // segment0 case 1 builds the body context, so segment1 cannot run before that step.
            this._rootContext = new __RateReview_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            // Slot 0 is the root context; Index on __RateReview_root_0 returns 0 to match.
            _stateMgrs[0] = _rootContext;
            // Called after segments and state managers are in place, so the base class sees a
            // fully wired service.
            FinalConstruct();
        }
        
        // Constructor for an activated top-level instance with its own session and tracker; both
        // constructors share ConstructorHelper so the segment and context setup is identical.
        public RateReview(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"RateReview", tracker) {
            ConstructorHelper();
        }
        
        // Constructor for an instance run by a parent service at the given call index; the setup
        // afterwards is the same as for an activated instance.
        public RateReview(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "RateReview") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Returns the static null array, meaning no correlation types.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Holds exactly one PortInfo, built in the static constructor; PortsInformation and
        // StaticSubscriptionsInformation both read index 0, so the port must stay first.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        // Static storage that the runtime may set through ConvoySetGuids; no convoy is declared
        // here.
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

        // Null because the service takes part in no convoy.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // Returns the shared static array, not a copy.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new one-entry table on every read, keyed by the port's name, so changes to a
        // returned table never reach _portInfo.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                // Only index 0 exists; adding a port would need another entry here.
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // A new empty array on each read: the body starts no other orchestration.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        // Also empty: the body calls no other orchestration; the Task System is reached through
        // WSHelper instead.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

        // Empty as well, matching __execable being false.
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
            // Builds a fresh nested array on every read; the true at the end marks the
            // subscription as activating.
            get {
                return new object [] {
                    new object [] {
                        _portInfo[0], 0, null, -1, true
                }};
            }
        }

        #endregion
        
        #region Event Location Checkpoints
        // Each shape has a start entry (true) and an end entry (false), with the body's start and
        // end at indices 0 and 21; for example the decision is 9 and 10, and 10 fires at case 23
        // where both branches join, so with oldTaskID 0 nothing is fired between 9 and 10.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "9981af6d-0cd6-51e4-adac-5536fb11cceb", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "9981af6d-0cd6-51e4-adac-5536fb11cceb", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "c9b08899-f313-5745-934e-f2685368e334", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "c9b08899-f313-5745-934e-f2685368e334", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "e6c53cad-b32e-5e61-b16c-9b4d711e75cc", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "e6c53cad-b32e-5e61-b16c-9b4d711e75cc", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "e42a79b6-ae09-5a47-9937-90ce65ab3a4b", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "e42a79b6-ae09-5a47-9937-90ce65ab3a4b", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "756925a8-c231-5dcc-8484-77b8f193cc35", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "756925a8-c231-5dcc-8484-77b8f193cc35", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "a5c860d5-8d7a-515d-9325-18faf9793efd", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "a5c860d5-8d7a-515d-9325-18faf9793efd", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "681cbbe0-af39-5121-98ab-11bd9117a53e", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "681cbbe0-af39-5121-98ab-11bd9117a53e", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "a8d89364-05f8-57f9-9ab7-c14cee86f653", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "a8d89364-05f8-57f9-9ab7-c14cee86f653", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "a96fd75b-c2f3-5f2d-a8be-6a785ed84d53", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "a96fd75b-c2f3-5f2d-a8be-6a785ed84d53", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "213797ae-4480-5a74-8c92-2e93cd71c126", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(20, "213797ae-4480-5a74-8c92-2e93cd71c126", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(21, "00000000-0000-0000-0000-000000000000", 1, false)};

        // Returns the shared static table that ProgressLocations indexes into.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // Nine shared event kinds, reused across shapes: index 2 and 3 serve all four expressions,
        // 4 all three constructs, 5 and 6 the decision, 7 the send start; end events that carry a
        // message (receive, construct, send) are built fresh in their cases instead.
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
        // Thirty-eight entries, one per progress 0 to 37; worked example: progress 16, the
        // decision test, maps to location 9, while progress 23, the join after the branch, maps to
        // location 10, which is why 10 appears after 14 in the list.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,3,3,4,5,5,6,7,7,8,9,9,11,11,12,13,13,14,10,15,15,16,17,17,18,19,19,19,20,21,21,21,21};
        // Indexed first by segment number, then by that segment's progress.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        // Hands the runtime the nested table above.
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Root segment: cases 0 to 2 open the port, build and start the body context, then block;
        // segment1 ends by calling PredecessorDone on this segment, after which it continues from
        // progress 3 to clean up, run Finally and commit.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            // Cases chain with goto case, so a fresh run goes 0, 1, 2 in one call; a resumed run
            // enters at the stored Progress.
            switch (s.Progress) {
                // Port index 0 matches the single PortInfo; the subscription wrapper reads
                // ActivationSubGuids[0], so that array must already be set.
                case 0: {
                    // Start receive to init correlations
                    RateReviewPort = new WSRateReviewPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__RateReview_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], RateReviewPort, this);
    
                    // Every step records its next progress before moving on; when that fails the
                    // method returns Paused and a later run re-enters at the recorded case.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // A caller that asks to stop once initialised gets control back here, with the
                    // port and subscription in place and progress at 1.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                // The body context is created here, not in the constructor, which is why
                // _stateMgrs[1] is null before this case.
                case 1: {
                    // Construct service context
                    __RateReview_1 __segment2_0Context = new __RateReview_1(this);
                    // Slot 1 is the one ConstructorHelper sized for; segment1 and case 4 read it
                    // back by casting to __RateReview_1.
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                // Starts the body context under the root and then returns Blocked with progress 3,
                // so the root waits until segment1 signals it is done.
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                // Root cleanup before commit; if it cannot finish now the case returns Blocked
                // with progress still 3 and is retried.
                case 3: {
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // Final step of the instance: the body's Finally runs before ServiceDone, and the
                // root commits last.
                case 4: {
                    //Finally
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // Relies on _stateMgrs[1] set in case 1; every path to this case passes
                    // through that step.
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__RateReview_root_0)_stateMgrs[0]).OnCommit();
                    // The only normal end of the root segment.
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Any progress beyond 4 does no work and reports Completed.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; GetAuthToken; Construct OutputMessage (DAO.RateReview); GetReviewTask;
        // Decide HasReviewTask (UpdateTask); Construct TaskMessage; AddTask; Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Only case 3 fills this envelope; after a resume past that case it stays null and is
            // not read.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            // Segment 1's Progress decides which case below runs first.
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            switch (s.Progress) {
                // Prologue: the three reference variables start null and doc gets an empty proxy;
                // their real values are set in case 5, after the receive.
                case 0:
                {
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    sctx.__da = null;
                    sctx.__WSUtility = null;
                    sctx.__authToken = null;
                    // The proxy exists from here on, but its underlying document is only assigned
                    // in case 5.
                    sctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                case 1: {
                    // Tracking cases pass the next progress before firing, so a return for a
                    // breakpoint resumes at the next case without firing this event again.
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Body start, location 0 with event data 0.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    // Under a debugger the segment stops at each tracking point and returns
                    // InBreakpoint.
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Receive start, location 1.
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                case 3: {
                    // Wait for message InputMessage on port RateReviewPort
                    __RateReview_root_0 rootCtx = (__RateReview_root_0)_stateMgrs[0];
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];

                    // If no message for the activation subscription is available yet, the case
                    // returns Blocked with progress still 3, so the next run waits again.
                    if (!RateReviewPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // An earlier InputMessage is unreferenced before it is replaced, so each
                    // receive keeps only one live reference.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_EmployeeReviews_rateReview("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Operation index 0 is RateReview, the port's only operation.
                    RateReviewPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // End of the receive; the event carries the received message and the port name.
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "RateReviewPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                // Declared initialisers run after the receive: new DAO and WSHelper objects, a new
                // document inside the proxy, and an empty token that case 7 overwrites.
                case 5: {
                    // The declared initialisers.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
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
                    // Expression GetAuthToken: the principal signs the Task System calls; the review, its
                    // employee and the manager who rates are read from the request.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // The token comes from the SOAP.UserDefined property of the received message,
                    // not from its body, and is cast to string.
                    sctx.__authToken = ((string)(sctx.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    // Each XPathLoad reads one node as an int; for a request with ReviewID 42,
                    // EmployeeID 7 and Manager/ManagerID 3 the context holds 42, 7 and 3.
                    sctx.__reviewID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathReviewID, typeof(int))));
                    sctx.__employeeID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathEmployeeID, typeof(int))));
                    sctx.__managerID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathManagerID, typeof(int))));
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of the GetAuthToken expression, location 4 with event data 3.
                    Tracker.FireEvent(__eventLocations[4], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the construct for the reply, location 5 with event data 4.
                    Tracker.FireEvent(__eventLocations[5], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // DAO.RateReview stores each item's rating and comments and the manager's
                    // comments (status Rated), and returns the reviewConfirmation.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // The reply is built into a local message first and only stored in the context
                    // after its part is loaded.
                    __messagetype_EmployeeReviews_reviewConfirmationType __msg_OutputMessage = new __messagetype_EmployeeReviews_reviewConfirmationType("OutputMessage", sctx);
                    // A new DAO replaces the one from case 5; the GetReviewTask and
                    // UpdateReviewTask calls later use this same instance.
                    sctx.__da = new DAO();
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.RateReview(base.CreateMessageWrapperForUserCode(sctx.__InputMessage, 1)));
                    // Any earlier OutputMessage is unreferenced before the new one takes its
                    // place, then the new one is referenced and marked constructed.
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                case 11: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // End of the construct; the event carries the finished reply.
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

                    // Start of the GetReviewTask expression, location 7.
                    Tracker.FireEvent(__eventLocations[7], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    // Expression GetReviewTask: the task the review has (-1 for none).
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // Needs reviewID from case 7 and the DAO from case 10; the value decides the
                    // branch in case 16.
                    sctx.__oldTaskID = sctx.__da.GetReviewTask(sctx.__reviewID);
    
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

                    // Start of the decision, location 9 with event data 5.
                    Tracker.FireEvent(__eventLocations[9], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
                case 16: {
                    // Decide HasReviewTask: the manager's task is completed. Without one the branch is skipped.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // Only a positive id takes the branch: oldTaskID 15 goes on to case 17, while
                    // 0 or -1 jumps to 23; the branch target is recorded as the next progress, so
                    // a resume after a pause follows the same path without evaluating the test
                    // again.
                    if (sctx.__oldTaskID > 0) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 17))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 17;
                    }
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 23;
                case 17: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the construct for the update request, location 11.
                    Tracker.FireEvent(__eventLocations[11], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 18;
                case 18: {
                    // TaskDetails as the Task System's UpdateTaskRequest: the owner's task, with the subject and
                    // description it was given, now completed.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __msg_UpdateTaskMessage = new EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request("UpdateTaskMessage", sctx);
                    // A new document is created for each message built here, so the document from
                    // case 5 is not reused.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // Formatting uses the invariant culture, so the ids have no group separators;
                    // CompletedDate is the local date from DateTime.Now as yyyy-MM-dd, and {3}
                    // appears in both subject and description, so managerID 3, oldTaskID 15 and
                    // reviewID 42 give Employee Id 3, Task Id 15 and the subject Rate review 42.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:UpdateTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/UpdateTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Id>{1}</ns0:Id><ns0:Subject>Rate review {3}</ns0:Subject><ns0:CompletedDate>{2:yyyy-MM-dd}</ns0:CompletedDate>" +
                        "<ns0:Status>Completed</ns0:Status><ns0:Description>Please rate the items of review {3}.</ns0:Description></ns0:Task></ns0:UpdateTaskRequest>",
                        sctx.__managerID, sctx.__oldTaskID, System.DateTime.Now, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_UpdateTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Same swap as for the reply: release any earlier message, store the new one,
                    // add a reference.
                    if (sctx.__UpdateTaskMessage != null)
                        sctx.UnrefMessage(sctx.__UpdateTaskMessage);
                    sctx.__UpdateTaskMessage = __msg_UpdateTaskMessage;
                    sctx.RefMessage(sctx.__UpdateTaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__UpdateTaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 19;
                case 19: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 20))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__UpdateTaskMessage);

                    // End of the construct; the event carries the update message.
                    Tracker.FireEvent(__eventLocations[12], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 20;
                case 20: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the UpdateTask expression, location 13.
                    Tracker.FireEvent(__eventLocations[13], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 21;
                case 21: {
                    // Expression UpdateTask: the Task System marks the task completed.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // The return value, if any, is not used; the call gets the token and a wrapper
                    // around the update message.
                    sctx.__WSUtility.UpdateTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__UpdateTaskMessage, 1));
                    // The message is released once the call returns; nothing later in the body
                    // reads UpdateTaskMessage.
                    if (sctx != null && sctx.__UpdateTaskMessage != null) {
                        sctx.UnrefMessage(sctx.__UpdateTaskMessage);
                        sctx.__UpdateTaskMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 22;
                case 22: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of the UpdateTask expression, location 14; the branch ends here.
                    Tracker.FireEvent(__eventLocations[14], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 23;
                case 23: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Join point of the decision: reached from case 16 when oldTaskID is not
                    // positive and from case 22 after the update, and fires the decision's end
                    // event, location 10.
                    Tracker.FireEvent(__eventLocations[10], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 24;
                case 24: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 25))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the construct for the new task, location 15; this runs whatever the
                    // decision chose.
                    Tracker.FireEvent(__eventLocations[15], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 25;
                case 25: {
                    // TaskDetails as the Task System's AddTaskRequest: the person whose turn it is, then the task.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    EmployeeReviews.AddTask.AddTaskService_.AddTask_request __msg_TaskMessage = new EmployeeReviews.AddTask.AddTaskService_.AddTask_request("TaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // Also invariant-culture; {1} is used twice and no date is set, so employeeID
                    // 7 and reviewID 42 give Employee Id 7 and the subject Verify the ratings of
                    // review 42, with status NotStarted.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:AddTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/AddTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Subject>Verify the ratings of review {1}</ns0:Subject><ns0:Type>EmployeeReview</ns0:Type><ns0:Status>NotStarted</ns0:Status>" +
                        "<ns0:Description>Your manager has rated review {1}. Please accept or dispute the ratings.</ns0:Description></ns0:Task></ns0:AddTaskRequest>",
                        sctx.__employeeID, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_TaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Release, store and reference, as for the other built messages.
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

                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__TaskMessage);

                    // End of the construct; the event carries the new task message.
                    Tracker.FireEvent(__eventLocations[16], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 27;
                case 27: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the AddTask expression, location 17.
                    Tracker.FireEvent(__eventLocations[17], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 28;
                case 28: {
                    // Expression AddTask: the Task System adds the task, and the review remembers it (so the
                    // next step can complete it).
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // The returned id is kept in taskID; the request message is released right
                    // after the call, since nothing later reads it.
                    sctx.__taskID = sctx.__WSUtility.AddTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__TaskMessage, 1));
                    if (sctx != null && sctx.__TaskMessage != null) {
                        sctx.UnrefMessage(sctx.__TaskMessage);
                        sctx.__TaskMessage = null;
                    }
                    // Runs only after AddTask returns, so the review stores the new id; if AddTask
                    // throws, this call and the reply are both skipped, while the ratings stored
                    // by DAO.RateReview in case 10 stay in place.
                    sctx.__da.UpdateReviewTask(sctx.__reviewID, sctx.__taskID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 29;
                case 29: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of the AddTask expression, location 18.
                    Tracker.FireEvent(__eventLocations[18], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 30;
                case 30: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the send, location 19 with event data 7.
                    Tracker.FireEvent(__eventLocations[19], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 31;
                case 31: {
                    // The body context must reach its pending-commit state before the reply goes
                    // out; otherwise the case blocks at progress 31 and is retried.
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
    
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    RateReviewPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    RateReviewPort.Close(sctx, s);
                    // The port reference is cleared once the port is closed; no later case uses
                    // it.
                    RateReviewPort = null;
                    // A caller that asks to stop at outgoing requests gets control back right
                    // after the send.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 33;
                case 33: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    // End of the send; the event carries the reply and the port name.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "RateReviewPort";

                    Tracker.FireEvent(__eventLocations[20], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 34;
                case 34: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of the body, location 21 with event data 8.
                    Tracker.FireEvent(__eventLocations[21], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 35;
                case 35: {
                    // Clears the same three reference variables that case 0 reset, before the body
                    // context cleans up.
                    __RateReview_1 sctx = (__RateReview_1)_stateMgrs[1];
                    if (sctx != null) {
                        sctx.__da = null;
                        sctx.__WSUtility = null;
                        sctx.__authToken = null;
                    }
                    // Blocks at progress 35 and retries if cleanup cannot finish now.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 36;

                // Progress 36 falls out of the switch to commit the body context; progress 37
                // means OnCommit has already run.
                case 36:
                    // Progress 36 leaves the switch so the body context commits below.
                    break;
                // Progress 37 means the commit below has already run, so only the hand-back to
                // segment0 is left.
                case 37:
                    goto MarkForCommit;
                // Any other progress does no work.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Progress 37 is recorded before OnCommit, so a resume after this point skips straight
            // to MarkForCommit.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 37))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__RateReview_1)_stateMgrs[1]).OnCommit();

    // Marks segment1 done and tells segment0 its predecessor has finished, which lets segment0
    // continue from progress 3.
    MarkForCommit:
            s.SegmentDone();
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Root context of the instance; it holds the activation subscription wrapper that segment0
        // creates and segment1 reads in its receive.
        [System.Serializable()]
        public class __RateReview_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set in segment0 case 0 and read in segment1 case 3 to wait for the request.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __RateReview_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "RateReview") {
            }
            
            /// <summary>
            /// Matches slot 0 of _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// Both initial and final segment are segment 0, so the root starts and ends there.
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
            /// -1: the root has no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error the root runs its Finally and returns false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // Body context that holds every message and variable of the orchestration; segment1 reads
        // and writes all of them through casts of _stateMgrs[1].
        [System.Serializable()]
        public class __RateReview_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            

            /// <summary>
            /// Set in case 3 and read by the expression in case 7 and by DAO.RateReview in case 10.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_EmployeeReviews_rateReview __InputMessage;

            /// <summary>
            /// Built in case 10 and sent unchanged in case 32.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_EmployeeReviews_reviewConfirmationType __OutputMessage;

            /// <summary>
            /// Only set when oldTaskID is positive, and nulled again in case 21 after the call.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("UpdateTaskMessage")]
            public EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __UpdateTaskMessage;

            /// <summary>
            /// Set in case 25 and nulled in case 28 after AddTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("TaskMessage")]
            public EmployeeReviews.AddTask.AddTaskService_.AddTask_request __TaskMessage;

            /// User defined variable 'da' of type 'EllaVio.EmployeeReviews.DAL.DAO'.
            [Microsoft.XLANGs.Core.UserVariable("da")]
            internal DAO __da;

            /// User defined variable 'WSUtility' of type 'EllaVio.EmployeeReviews.Utility.WSHelper'.
            [Microsoft.XLANGs.Core.UserVariable("WSUtility")]
            internal WSHelper __WSUtility;

            /// The principal of the published web method call, signing the Task System calls.
            [Microsoft.XLANGs.Core.UserVariable("authToken")]
            internal string __authToken;

            /// The documents of the messages built here, held through a serialization proxy.
            [Microsoft.XLANGs.Core.UserVariable("doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;

            /// <summary>
            /// Read from the request in case 7; used by GetReviewTask, in both task texts and by
            /// UpdateReviewTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reviewID")]
            internal int __reviewID;

            /// <summary>
            /// Read from the request in case 7; used only as the owner of the new task.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("employeeID")]
            internal int __employeeID;

            /// <summary>
            /// Read from the request in case 7; used only as the owner in the update request.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("managerID")]
            internal int __managerID;

            /// <summary>
            /// Default 0 until case 13 assigns it; only a positive value takes the branch that
            /// completes the task.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("oldTaskID")]
            internal int __oldTaskID;

            /// <summary>
            /// Set from AddTask in case 28 and passed straight to UpdateReviewTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("taskID")]
            internal int __taskID;

            /// <summary>
            /// Created by segment0 case 1, after the receive port and subscription exist.
            /// </summary>
            public __RateReview_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "RateReview") {
            }
            
            /// <summary>
            /// Matches slot 1 of _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true; segment1 still calls its OnCommit at progress 37 before handing back
            /// to segment0.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Both initial and final segment are segment 1, so the body runs entirely in segment1.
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
            /// -1: the body has no compensation segment either.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error the body context runs its Finally and returns false, the same as the root.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
