/*
 * Handles one review submission as a resumable state machine. The runtime calls segment0, which
 * creates the port and the activation subscription, builds the body context and starts segment1.
 * segment1 then receives the request, stores the review through the DAO, deletes the review's
 * earlier task if one is recorded, adds a new task through WSHelper, records that task on the
 * review and replies on the same port. Each step is a switch case keyed by its segment's Progress,
 * so a call that returns Paused, Blocked or InBreakpoint comes back in at the saved case.
 * Per-instance state lives in the two contexts held in _stateMgrs; the static fields describe the
 * port, subscription and tracking locations that all instances share.
 */
namespace EmployeeReviews{
    using System;
    using EllaVio.EmployeeReviews.DAL;
    using EllaVio.EmployeeReviews.Utility;

    #region Orchestration Service
    /// <summary>
    /// The manager submits a review; the employee must now confirm its criteria. The static
    /// subscription activates a new instance for each SubmitReview request on SubmitReviewPort.
    /// The review is stored by the DAO (status ConfirmCriteria), any task the review already had
    /// is deleted, the employee is given a new task in the Task System, the review remembers that
    /// task, and the reviewConfirmation is the reply on the same port.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "SubmitReviewPort", "SubmitReview", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(SubmitReviewPortType) }, new string[] { "SubmitReviewPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class SubmitReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>3c4adf92-ab4b-4508-81ba-b2b240dc04c7</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>ecc1d7d4-d173-48af-900a-141b6fd4b56c</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>c94fada6-2561-4fa2-b3be-8e8f9bc6bda5</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetAuthToken</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>fb28d140-5f8a-4f5e-baca-90b8dd6a58a2</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children>\n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>a5e04a41-8374-4277-9327-e79a5dac4e36</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>MessageAssignment_1</shapeText>\n<children></children>\n  </ShapeInfo>\n</children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>96f54964-760f-4e84-b5da-a7f0b3ca45c4</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>66f6fc3a-7de7-4925-a35a-e4b83d0770a8</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasReviewTask</shapeText>\n<children>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>9bdc848e-e880-4c2e-a0cb-d7859247844f</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructDeleteTaskMessage</shapeText>\n<children>\n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>6bc80f4b-26b0-4ff6-b059-77b2992d5bf1</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>MessageAssignment_2</shapeText>\n<children></children>\n  </ShapeInfo>\n</children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>4840674c-aeb5-4a94-a311-7375e300e6c9</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>DeleteTask</shapeText>\n<children></children>\n  </ShapeInfo>\n</children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>2ef8fd84-64a1-420f-aa07-6024a8d4190f</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructTaskMessage</shapeText>\n<children>\n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>7f1d101c-1a45-4710-918f-f949dd25e49e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>MessageAssignment_3</shapeText>\n<children></children>\n  </ShapeInfo>\n</children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>879263ff-0272-4584-a155-d1ec46a2b4c2</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>AddTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>6fe58603-61e3-49fa-8543-06be4e7fee3c</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'SubmitReview'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'3c4adf92-ab4b-4508-81ba-b2b240dc04c7'</ShapeID>\n</TrkMetadata>" +
            "\n<TrkMetadata>\n<ShapeID>'ecc1d7d4-d173-48af-900a-141b6fd4b56c'</ShapeID>\n<Messages>\n\t<MsgInfo><name>InputMessage</name><part>part</part><schema>EmployeeReviews.submitReview</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>" +
            "\n<TrkMetadata>\n<ShapeID>'fb28d140-5f8a-4f5e-baca-90b8dd6a58a2'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>EmployeeReviews.reviewConfirmationType</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>" +
            "\n<TrkMetadata>\n<ShapeID>'9bdc848e-e880-4c2e-a0cb-d7859247844f'</ShapeID>\n<Messages>\n\t<MsgInfo><name>DeleteTaskMessage</name><part>TaskDetails</part><schema>EmployeeReviews.DeleteTask.Reference+DeleteTaskRequest</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>" +
            "\n<TrkMetadata>\n<ShapeID>'2ef8fd84-64a1-420f-aa07-6024a8d4190f'</ShapeID>\n<Messages>\n\t<MsgInfo><name>TaskMessage</name><part>TaskDetails</part><schema>EmployeeReviews.AddTask.Reference+AddTaskRequest</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>" +
            "\n<TrkMetadata>\n<ShapeID>'6fe58603-61e3-49fa-8543-06be4e7fee3c'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>EmployeeReviews.reviewConfirmationType</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on SubmitReviewPort (operation SubmitReview); the principal into authToken;
        // Construct the confirmation with DAO.SubmitReview; the review's earlier task; if there
        // is one, delete it; Construct the employee's task and add it; remember the task on the
        // review; Send the confirmation on the same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>\n    <om:Element Type='Module' OID='3c4adf92-ab4b-4508-81ba-b2b240dc04c7'>\n        <om:Property Name='Name' Value='EmployeeReviews' />\n        <om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'>\n            <om:Property Name='TypeModifier' Value='Internal' />\n            <om:Property Name='Name' Value='SubmitReview' />\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='EllaVio.EmployeeReviews.DAL.DAO' />\n                <om:Property Name='Name' Value='da' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='EllaVio.EmployeeReviews.Utility.WSHelper' />\n                <om:Property Name='Name' Value='WSUtility' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='System.String' />\n                <om:Property Name='Name' Value='authToken' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='System.Xml.XmlDocument' />\n                <om:Property Name='Name' Value='doc' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='System.Int32' />\n                <om:Property Name='Name' Value='employeeID' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='System.Int32' />\n                <om:Property Name='Name' Value='reviewID' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='System.Int32' />\n                <om:Property Name='Name' Value='oldTaskID' />\n            </om:Element>\n            <om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'>\n                <om:Property Name='Type' Value='System.Int32' />\n                <om:Property Name='Name' Value='taskID' />\n            </om:Element>\n            <om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'>\n                <om:Property Name='Type' Value='EmployeeReviews.submitReview' />\n                <om:Property Name='Name' Value='InputMessage' />\n            </om:Element>\n            <om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'>\n                <om:Property Name='Type' Value='EmployeeReviews.reviewConfirmationType' />\n                <om:Property Name='Name' Value='OutputMessage' />\n            </om:Element>\n            <om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'>\n                <om:Property Name='Type' Value='EmployeeReviews.DeleteTask.DeleteTaskService_.DeleteTask_request' />\n                <om:Property Name='Name' Value='DeleteTaskMessage' />\n            </om:Element>\n            <om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'>\n                <om:Property Name='Type' Value='EmployeeReviews.AddTask.AddTaskService_.AddTask_request' />\n                <om:Property Name='Name' Value='TaskMessage' />\n            </om:Element>\n            <om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>\n                <om:Element Type='Receive' OID='ecc1d7d4-d173-48af-900a-141b6fd4b56c' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Activate' Value='True' />\n                    <om:Property Name='PortName' Value='SubmitReviewPort' />\n                    <om:Property Name='MessageName' Value='InputMessage' />\n                    <om:Property Name='OperationName' Value='SubmitReview' />\n                    <om:Property Name='OperationMessageName' Value='Request' />\n                    <om:Property Name='Name' Value='ReceiveMessage' />\n                </om:Element>\n                <om:Element Type='VariableAssignment' OID='c94fada6-2561-4fa2-b3be-8e8f9bc6bda5' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Expression' Value='authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;employeeID = xpath(InputMessage, &quot;number(/*[local-name()=&apos;submitReview&apos;]/*[local-name()=&apos;Employee&apos;]/*[local-name()=&apos;EmployeeID&apos;])&quot;);' />\n                    <om:Property Name='Name' Value='GetAuthToken' />\n                </om:Element>\n                <om:Element Type='Construct' OID='fb28d140-5f8a-4f5e-baca-90b8dd6a58a2' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Name' Value='ConstructOutputMessage' />\n                    <om:Element Type='MessageAssignment' OID='a5e04a41-8374-4277-9327-e79a5dac4e36' ParentLink='ComplexStatement_Statement'>\n                        <om:Property Name='Expression' Value='da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;OutputMessage = da.SubmitReview(InputMessage);&#xD;&#xA;reviewID = xpath(OutputMessage, &quot;number(/*[local-name()=&apos;reviewConfirmation&apos;]/*[local-name()=&apos;ReviewID&apos;])&quot;);' />\n                        <om:Property Name='Name' Value='MessageAssignment_1' />\n                    </om:Element>\n                </om:Element>\n                <om:Element Type='VariableAssignment' OID='96f54964-760f-4e84-b5da-a7f0b3ca45c4' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Expression' Value='oldTaskID = da.GetReviewTask(reviewID);' />\n                    <om:Property Name='Name' Value='GetReviewTask' />\n                </om:Element>\n                <om:Element Type='Decision' OID='66f6fc3a-7de7-4925-a35a-e4b83d0770a8' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Name' Value='HasReviewTask' />\n                    <om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'>\n                        <om:Property Name='Expression' Value='oldTaskID &gt; 0' />\n                        <om:Element Type='Construct' OID='9bdc848e-e880-4c2e-a0cb-d7859247844f' ParentLink='ComplexStatement_Statement'>\n                            <om:Property Name='Name' Value='ConstructDeleteTaskMessage' />\n                            <om:Element Type='MessageAssignment' OID='6bc80f4b-26b0-4ff6-b059-77b2992d5bf1' ParentLink='ComplexStatement_Statement'>\n                                <om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...employeeID, oldTaskID...);&#xD;&#xA;DeleteTaskMessage.TaskDetails = doc;' />\n                                <om:Property Name='Name' Value='MessageAssignment_2' />\n                            </om:Element>\n                        </om:Element>\n                        <om:Element Type='VariableAssignment' OID='4840674c-aeb5-4a94-a311-7375e300e6c9' ParentLink='ComplexStatement_Statement'>\n                            <om:Property Name='Expression' Value='WSUtility.DeleteTask(authToken, DeleteTaskMessage);' />\n                            <om:Property Name='Name' Value='DeleteTask' />\n                        </om:Element>\n                    </om:Element>\n                    <om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'>\n                        <om:Property Name='IsElseBranch' Value='True' />\n                    </om:Element>\n                </om:Element>\n                <om:Element Type='Construct' OID='2ef8fd84-64a1-420f-aa07-6024a8d4190f' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Name' Value='ConstructTaskMessage' />\n                    <om:Element Type='MessageAssignment' OID='7f1d101c-1a45-4710-918f-f949dd25e49e' ParentLink='ComplexStatement_Statement'>\n                        <om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...employeeID, reviewID...);&#xD;&#xA;TaskMessage.TaskDetails = doc;' />\n                        <om:Property Name='Name' Value='MessageAssignment_3' />\n                    </om:Element>\n                </om:Element>\n                <om:Element Type='VariableAssignment' OID='879263ff-0272-4584-a155-d1ec46a2b4c2' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='Expression' Value='WSUtility = new EllaVio.EmployeeReviews.Utility.WSHelper();&#xD;&#xA;taskID = WSUtility.AddTask(authToken, TaskMessage);&#xD;&#xA;da.UpdateReviewTask(reviewID, taskID);' />\n                    <om:Property Name='Name' Value='AddTask' />\n                </om:Element>\n                <om:Element Type='Send' OID='6fe58603-61e3-49fa-8543-06be4e7fee3c' ParentLink='ServiceBody_Statement'>\n                    <om:Property Name='PortName' Value='SubmitReviewPort' />\n                    <om:Property Name='MessageName' Value='OutputMessage' />\n                    <om:Property Name='OperationName' Value='SubmitReview' />\n                    <om:Property Name='OperationMessageName' Value='Response' />\n                    <om:Property Name='Name' Value='SendMessage' />\n                </om:Element>\n            </om:Element>\n            <om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'>\n                <om:Property Name='PortModifier' Value='Implements' />\n                <om:Property Name='Type' Value='EmployeeReviews.SubmitReviewPortType' />\n                <om:Property Name='Name' Value='SubmitReviewPort' />\n            </om:Element>\n        </om:Element>\n    </om:Element>\n</om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // An empty method that only carries the CallCompensation attribute, with no compensation
        // info and empty name lists; nothing in this class calls it.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // Returns the static _serviceId that the static constructor computes by hashing this type,
        // so every instance reports the same value, and ServiceId below forwards to it.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // Instance view of UUID. It gives the same value for every instance, because both read the
        // one static field.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // The backing field is static, so a set through any instance changes the IDs for all of
        // them. segment0 case 0 reads element 0 to build the activation subscription wrapper, so
        // the array must hold at least one ID before the first segment runs.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true, which matches the activating receive: the last argument of the
        // StaticSubscription attribute and the last entry of StaticSubscriptionsInformation are
        // both true.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Set once in the static constructor to eInternal, the same access that the Service
        // attribute on the class declares.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        // Set to false in the static constructor and not changed anywhere else in this class.
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Static and filled by the static constructor, so it is computed again when the type loads
        // rather than being stored with an instance.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        // Holds whatever the ActivationSubGuids setter last stored; nothing in this class fills it
        // itself.
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // No correlation types are used, because the only receive is the activating one, which
        // matches on the subscription alone. CorrelationTypes therefore hands callers null, not an
        // empty array.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("SubmitReviewPort")]
        internal SubmitReviewPortType SubmitReviewPort;

        // XPath of the reviewed employee's ID in the request (children of submitReview are
        // unqualified) and of the review ID in the confirmation the DAO returns.
        private const string __xpathEmployeeID = "/*[local-name()='submitReview' and namespace-uri()='http://EmployeeReviews.submitReview']/*[local-name()='Employee' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']";
        // The reply's root element is in a different namespace from the request's root, so one
        // path cannot serve both. Case 10 converts the selected ReviewID text to int through
        // XPathLoad.
        private const string __xpathReviewID = "/*[local-name()='reviewConfirmation' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']";

        // Runs once per type, before any instance exists. It fills the access flags, the service
        // ID and the port table, and then, last of all, caches the static state under _serviceId.
        static SubmitReview() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // The hash takes the type itself as its input. UUID, ServiceId and the
            // CacheStaticState call below all use the value stored here.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(SubmitReview));

            // One implemented port with the single operation SubmitReview (request submitReview,
            // response reviewConfirmationType). The Task System is called through WSHelper, not
            // through ports of this orchestration.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { SubmitReviewPortType.SubmitReview },
                    typeof(SubmitReview).GetField("SubmitReviewPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SubmitReview), "SubmitReviewPort"),
                    null)
            };

            // Comes after _serviceId and _portInfo are both assigned, so the ID it is given is
            // already the hashed value.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Segment i wraps method segmenti. segment0 reads _segments[0], segment1 reads
            // _segments[1], and each context's InitialSegment and FinalSegment point back at the
            // same slot, so these positions must stay in step with those lookups.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            // No locks are used; the body has no shared or synchronized scopes.
            this._Locks = 0;
            // Only the root context is created here. _stateMgrs[1] stays null until segment0 has
            // passed progress 1, so no code may cast that slot before then.
            this._rootContext = new __SubmitReview_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            // Called last, once _segments, _rootContext and both _stateMgrs slots exist; slot 1
            // still holds null at this point.
            FinalConstruct();
        }
        
        // Used for an instance activated by its own subscription, with a session and a tracker.
        // Both constructors end in ConstructorHelper, so either path yields the same segments and
        // contexts.
        public SubmitReview(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"SubmitReview", tracker) {
            ConstructorHelper();
        }
        
        // Used when a parent service starts this one under a call index. The layout is the same as
        // the top-level constructor's, through ConstructorHelper.
        public SubmitReview(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "SubmitReview") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Forwards the static null from _correlationTypes, so code reading this property must cope
        // with null.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // A single entry, so PortsInformation, StaticSubscriptionsInformation and the subscription
        // wrapper all reach the port at index 0. Adding a port would change those lookups.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        // Never assigned in this class except through the ConvoySetGuids setter. No convoy sets
        // are declared, and StaticConvoySetInformation returns null.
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

        // Null, because there are no convoy correlation sets; it agrees with _convoySetIds having
        // no value of its own.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // The same static array for every instance; it is the one built in the static constructor.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new table on every read, keyed by the port's Name and holding the same PortInfo
        // object as _portInfo[0]. Adding a key to the returned table does not change _portInfo.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                // Only index 0 is copied, because _portInfo has exactly one element.
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // Each read allocates a new empty array. The body starts no other services, and the next
        // two properties do the same for called and exec'd services.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        // Empty: the body calls no other orchestration; the Task System is reached through
        // WSHelper method calls.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

        // Empty, because nothing is exec'd; it is consistent with __execable being false.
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
            // Builds a new array on every read. Its one inner entry refers to the static
            // _portInfo[0], so the static constructor must have run before this property is read.
            get {
                return new object [] {
                    new object [] {
                        _portInfo[0], 0, null, -1, true
                }};
            }
        }

        #endregion
        
        #region Event Location Checkpoints
        // There are two entries per shape: the entry flagged true is fired as the shape starts and
        // the entry flagged false as it ends, for example 1 and 2 for the receive in cases 2 and
        // 4. Entries 0 and 3 belong to the body and are fired in cases 1 and 34.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "ecc1d7d4-d173-48af-900a-141b6fd4b56c", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "ecc1d7d4-d173-48af-900a-141b6fd4b56c", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "c94fada6-2561-4fa2-b3be-8e8f9bc6bda5", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "c94fada6-2561-4fa2-b3be-8e8f9bc6bda5", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "fb28d140-5f8a-4f5e-baca-90b8dd6a58a2", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "fb28d140-5f8a-4f5e-baca-90b8dd6a58a2", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "96f54964-760f-4e84-b5da-a7f0b3ca45c4", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "96f54964-760f-4e84-b5da-a7f0b3ca45c4", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "66f6fc3a-7de7-4925-a35a-e4b83d0770a8", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "66f6fc3a-7de7-4925-a35a-e4b83d0770a8", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "9bdc848e-e880-4c2e-a0cb-d7859247844f", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "9bdc848e-e880-4c2e-a0cb-d7859247844f", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "4840674c-aeb5-4a94-a311-7375e300e6c9", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "4840674c-aeb5-4a94-a311-7375e300e6c9", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "2ef8fd84-64a1-420f-aa07-6024a8d4190f", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "2ef8fd84-64a1-420f-aa07-6024a8d4190f", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "879263ff-0272-4584-a155-d1ec46a2b4c2", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "879263ff-0272-4584-a155-d1ec46a2b4c2", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(20, "6fe58603-61e3-49fa-8543-06be4e7fee3c", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(21, "6fe58603-61e3-49fa-8543-06be4e7fee3c", 1, false)};

        // Hands the runtime the shared static table; indices into it are fixed by
        // __progressLocation1, so reordering entries would mislabel tracking.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // Shared event kinds, indexed as used in segment1: 0 body start, 1 receive start, 2 and 3
        // expression start and end, 4 construct start, 5 and 6 decision start and end, 7 send
        // start, 8 body end. The end of a receive, construct or send builds its own EventData
        // instead, so that it can carry the messages.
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
        public static int[] __progressLocation0 = {0,0,0,3,3};
        // Worked example: at progress 18, while the delete message is being built, the entry is
        // 12, the start of ConstructDeleteTaskMessage. At progress 23 it is 11, the end of the
        // decision. Progress 34 to 37 all map to 3, the body end.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,4,4,5,6,6,7,8,8,9,10,10,12,12,13,14,14,15,11,16,16,17,18,18,19,20,20,20,21,3,3,3,3};
        // Indexed by segment number, so row 0 serves segment0 and row 1 serves segment1, matching
        // the order of _segments.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        // Returns the shared static rows, the same for every instance.
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Runs the root scope. Case 0 opens the port and the activation subscription, and can stop
        // early with Initialized when the caller asks. Case 1 creates the body context and case 2
        // starts it, then returns Blocked while segment1 runs. segment1 finishes by calling
        // PredecessorDone on this segment; cases 3 and 4 then clean up, run Finally, end the
        // service and commit.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // s holds this segment's Progress, which both picks the case on entry and is moved
            // forward by the Pre/PostProgressInc calls below.
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            // A resumed call enters at the saved step, and each finished step falls through with
            // goto into the next one.
            switch (s.Progress) {
                case 0: {
                    // Start receive to init correlations
                    SubmitReviewPort = new SubmitReviewPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__SubmitReview_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], SubmitReviewPort, this);
    
                    // Progress moves to 1 only after the port and wrapper exist. If it cannot be
                    // recorded the segment returns Paused, and it re-enters at case 0.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The caller can ask to stop once the subscription is in place; progress is
                    // already 1, so the next call continues with case 1.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                case 1: {
                    // Construct service context
                    __SubmitReview_1 __segment2_0Context = new __SubmitReview_1(this);
                    // From here on every case of segment1 casts slot 1 to __SubmitReview_1, so
                    // this assignment must precede StartContext in case 2.
                    _stateMgrs[1] = __segment2_0Context;
    
                    // Recording progress 2 before the start means the context is not created a
                    // second time on resume.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    // Progress becomes 3 before the Blocked return, so the next run of this
                    // segment goes to cleanup rather than starting the body context again.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Hands control to the body: segment0 does nothing further until segment1
                    // reaches its end.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                case 3: {
                    // If cleanup cannot complete yet, the segment returns Blocked without
                    // advancing, so the next run tries case 3 again.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    // Progress 4 is recorded only once cleanup has succeeded.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // The last root step: it runs the body context's Finally, ends the service and
                // commits the root context, in that order.
                case 4: {
                    //Finally
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // The body context is still in slot 1 here, and its Finally runs before
                    // ServiceDone so the body finishes first.
                    sctx.Finally();
                    // ServiceDone comes before the root OnCommit, and Completed is returned only
                    // after both.
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__SubmitReview_root_0)_stateMgrs[0]).OnCommit();
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Reached only when Progress is above 4, where no step is left, so the root reports
            // Completed.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; GetAuthToken; Construct OutputMessage (DAO.SubmitReview); GetReviewTask;
        // Decide HasReviewTask (Construct DeleteTaskMessage, WSHelper.DeleteTask); Construct
        // TaskMessage; AddTask (WSHelper.AddTask, DAO.UpdateReviewTask); Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled only by GetMessageId in case 3 and used in that same case, so it does not
            // need to survive between calls.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            // This is segment 1's progress holder. It is separate from segment0's, so the two
            // switches advance independently.
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            // As in segment0, entry is at the saved Progress. Case 16 can jump ahead to 23, and
            // cases 36 and 37 leave the switch for the commit at the bottom.
            switch (s.Progress) {
                // The prologue resets the variables. The object references are cleared here, and
                // case 5 gives them their starting values after the receive.
                case 0:
                {
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    sctx.__da = null;
                    sctx.__WSUtility = null;
                    sctx.__authToken = null;
                    // The proxy is created now but holds no document until case 5 sets
                    // UnderlyingXmlDocument.
                    sctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    // Progress 1 marks the prologue as done, so a resumed call does not clear the
                    // variables again.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                case 1: {
                    // In this and the other cases that only fire a tracking event, progress is
                    // advanced before the event. Most cases that change state advance it after the
                    // change; the send in case 32 and the final commit are the exceptions.
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Uses location 0 with data 0, the body-start pair.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    // Progress already points at case 2, so resuming from the breakpoint continues
                    // with the next step and does not fire this event again.
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                // Fires the receive-start pair, location 1 with data 1, before the wait in case 3.
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                case 3: {
                    // Wait for message InputMessage on port SubmitReviewPort
                    __SubmitReview_root_0 rootCtx = (__SubmitReview_root_0)_stateMgrs[0];
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];

                    // The wait uses the subscription wrapper that segment0 stored on the root
                    // context. With no message yet the segment returns Blocked without advancing,
                    // so the next run waits again at case 3.
                    if (!SubmitReviewPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // Any earlier reference held in the field is dropped first, keeping exactly
                    // one reference per held message. The same release-then-replace pattern guards
                    // every message field below.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_EmployeeReviews_submitReview("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Index 0 is the port's only operation, SubmitReview, and msgEnv1 is the
                    // envelope that GetMessageId just returned.
                    SubmitReviewPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    // Progress moves past the receive only after the message is loaded into
                    // InputMessage.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // The end-of-receive event carries the received message and the port name, so
                // tracking can show what arrived.
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "SubmitReviewPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                case 5: {
                    // The declared initialisers: da and WSUtility by their default constructors,
                    // doc a new document, authToken "".
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // WSUtility keeps this instance through cases 21 and 28, which call DeleteTask
                    // and AddTask on it without creating another. da is replaced in case 10.
                    sctx.__da = new DAO();
                    sctx.__WSUtility = new WSHelper();
                    // The proxy now wraps an empty document; cases 18 and 25 each swap in a new
                    // one before loading it.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The empty string lasts only until case 7 overwrites it with the message
                    // property.
                    sctx.__authToken = "";
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 6;
                // Location 4 with data 2 marks the start of the GetAuthToken expression.
                case 6: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
                case 7: {
                    // Expression GetAuthToken: the principal the published web method passed
                    // ("<userID>,<token>", as XML) is the SOAP.UserDefined property; it signs
                    // every Task System call below. The reviewed employee is read from the request.
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // The cast assumes the property holds a string. The value is then passed
                    // unchanged to both Task System calls in cases 21 and 28.
                    sctx.__authToken = ((string)(sctx.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    // Worked example: if the request holds EmployeeID 42, __employeeID becomes 42.
                    // That value fills Employee/Id in the DeleteTaskRequest and in the
                    // AddTaskRequest.
                    sctx.__employeeID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathEmployeeID, typeof(int))));
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                // Location 5 with data 3 ends the GetAuthToken expression.
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[5], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                // Location 6 with data 4 marks the start of ConstructOutputMessage.
                case 9: {
                    // Start of construct ConstructOutputMessage
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[6], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                // The only place OutputMessage is made; case 32 sends it and case 33 releases it.
                case 10: {
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // The reply is built in a local and becomes sctx.__OutputMessage only once it
                    // is loaded with the confirmation the DAO returns.
                    __messagetype_EmployeeReviews_reviewConfirmationType __msg_OutputMessage = new __messagetype_EmployeeReviews_reviewConfirmationType("OutputMessage", sctx);

                    // This second DAO replaces the one from case 5, and it is the instance that
                    // GetReviewTask and UpdateReviewTask use later.
                    sctx.__da = new DAO();
                    // DAO.SubmitReview stores the review (insert without ReviewID, update with it)
                    // with status ConfirmCriteria, and returns a reviewConfirmation with its ID.
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.SubmitReview(base.CreateMessageWrapperForUserCode(sctx.__InputMessage, 1)));
                    // A new review only has its ID from here on, so the ID is read from the reply.
                    sctx.__reviewID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(__msg_OutputMessage.part, __xpathReviewID, typeof(int))));
                    // Any earlier reply is released before the new one takes the field, as for
                    // InputMessage.
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    // Only now, after the DAO call and the ID read have both succeeded, does the
                    // context hold the new reply.
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
                    // Progress 11 is recorded after construction completes; if it cannot be
                    // recorded the segment pauses and comes back at case 10.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                // Fires the end-of-construct event with both messages while InputMessage is still
                // held, and only then releases the request.
                case 11: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
 
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.Messages.Add(sctx.__InputMessage);

                    // Location 7 is the end of ConstructOutputMessage; the event needs
                    // InputMessage, which is why the release follows it.
                    Tracker.FireEvent(__eventLocations[7], evStruct, _stateMgrs[1].TrackDataStream);
                    // The request is not read again once the review is stored.
                    if (sctx != null && sctx.__InputMessage != null) {
                        sctx.UnrefMessage(sctx.__InputMessage);
                        sctx.__InputMessage = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 12;
                // Location 8 with data 2 marks the start of the GetReviewTask expression.
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[8], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    // Expression GetReviewTask: the task the review already has (-1 for none).
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // Uses the reviewID read from the reply in case 10, so for a new review the
                    // lookup is made with its freshly assigned ID.
                    sctx.__oldTaskID = sctx.__da.GetReviewTask(sctx.__reviewID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 14;
                // Location 9 with data 3 ends the GetReviewTask expression.
                case 14: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[9], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 15;
                // Location 10 with data 5 is the decision-start pair.
                case 15: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[10], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
                case 16: {
                    // Decide HasReviewTask: a review submitted again (after its criteria were
                    // disputed) still has the employee's earlier task; it is deleted before the
                    // new one is added. Without one, cases 17 to 22 are skipped.
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // Worked example: oldTaskID -1 or 0 makes the test false, so the flow jumps to
                    // case 23; with oldTaskID 7 it goes on to case 17. Only positive IDs lead to a
                    // delete.
                    if (!(sctx.__oldTaskID > 0)) {
                        // Progress is set to 23 before the jump, so a pause here resumes after the
                        // delete branch rather than inside it.
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 23;
                    }
                    // Progress 17 is recorded for the delete branch, so a resumed call builds the
                    // delete message.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 17;
                case 17: {
                    // Start of construct ConstructDeleteTaskMessage
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 12 with data 4 marks the start of ConstructDeleteTaskMessage.
                    Tracker.FireEvent(__eventLocations[12], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 18;
                case 18: {
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // The message is built in a local and takes the context field only after its
                    // part is loaded.
                    EmployeeReviews.DeleteTask.DeleteTaskService_.DeleteTask_request __msg_DeleteTaskMessage = new EmployeeReviews.DeleteTask.DeleteTaskService_.DeleteTask_request("DeleteTaskMessage", sctx);
                    // TaskDetails in the namespace of the part's schema (DeleteTask.xsd): the
                    // employee whose task it is and the task. WSHelper.DeleteTask reads
                    // Employee/Id and Task/Id by local name.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // InvariantCulture keeps the integers free of culture-specific formatting.
                    // Worked example: employeeID 42 and oldTaskID 7 give Employee/Id 42 and
                    // Task/Id 7.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:DeleteTaskRequest xmlns:ns0=\"http://tempuri.org/DeleteTask.xsd\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee><ns0:Task><ns0:Id>{1}</ns0:Id></ns0:Task></ns0:DeleteTaskRequest>",
                        sctx.__employeeID, sctx.__oldTaskID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_DeleteTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Releases any previous DeleteTaskMessage before the field takes the new one.
                    if (sctx.__DeleteTaskMessage != null)
                        sctx.UnrefMessage(sctx.__DeleteTaskMessage);
                    sctx.__DeleteTaskMessage = __msg_DeleteTaskMessage;
                    sctx.RefMessage(sctx.__DeleteTaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__DeleteTaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 19;
                // The end-of-construct event carries the delete message, which is still held until
                // case 21.
                case 19: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 20))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
 
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__DeleteTaskMessage);

                    Tracker.FireEvent(__eventLocations[13], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 20;
                // Location 14 with data 2 marks the start of the DeleteTask expression.
                case 20: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[14], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 21;
                case 21: {
                    // Expression DeleteTask: the Task System deletes the earlier task. The message
                    // is released straight after the call.
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // Runs with the WSHelper from case 5 and the token from case 7. The delete
                    // message goes to user code through a wrapper.
                    sctx.__WSUtility.DeleteTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__DeleteTaskMessage, 1));
                    if (sctx != null && sctx.__DeleteTaskMessage != null) {
                        sctx.UnrefMessage(sctx.__DeleteTaskMessage);
                        sctx.__DeleteTaskMessage = null;
                    }
    
                    // Progress 22 is recorded only after the delete call has returned.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 22;
                // Location 15 with data 3 ends the DeleteTask expression; the delete branch then
                // falls into case 23.
                case 22: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[15], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 23;
                // Fires location 11 with data 6, the decision-end pair. Both the jump from case 16
                // and the fall-through from case 22 land here.
                case 23: {
                    // End of decide HasReviewTask; both branches meet here.
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[11], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 24;
                // Location 16 with data 4 marks the start of ConstructTaskMessage.
                case 24: {
                    // Start of construct ConstructTaskMessage
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 25))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[16], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 25;
                case 25: {
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // This runs on both paths of the decision, so every submission creates a fresh
                    // task.
                    EmployeeReviews.AddTask.AddTaskService_.AddTask_request __msg_TaskMessage = new EmployeeReviews.AddTask.AddTaskService_.AddTask_request("TaskMessage", sctx);
                    // TaskDetails as the Task System's AddTaskRequest: the employee, then the task.
                    // WSHelper.AddTask reads Id (the first one, the employee's), Subject, Type and
                    // Description in this namespace; without DueDate the task has none.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // Worked example: employeeID 42 and reviewID 15 give Employee/Id 42 and the
                    // Subject "Confirm the criteria of review 15". Placeholder {1} appears twice,
                    // so the Description names review 15 as well.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:AddTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/AddTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Subject>Confirm the criteria of review {1}</ns0:Subject><ns0:Type>EmployeeReview</ns0:Type><ns0:Status>NotStarted</ns0:Status>" +
                        "<ns0:Description>Your manager has submitted review {1}. Please confirm or dispute its criteria.</ns0:Description></ns0:Task></ns0:AddTaskRequest>",
                        sctx.__employeeID, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_TaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Releases any previous TaskMessage before the new one takes the field.
                    if (sctx.__TaskMessage != null)
                        sctx.UnrefMessage(sctx.__TaskMessage);
                    sctx.__TaskMessage = __msg_TaskMessage;
                    sctx.RefMessage(sctx.__TaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__TaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 26;
                // The end-of-construct event carries TaskMessage, which stays held until the
                // AddTask call in case 28.
                case 26: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
 
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__TaskMessage);

                    Tracker.FireEvent(__eventLocations[17], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 27;
                // Location 18 with data 2 marks the start of the AddTask expression.
                case 27: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[18], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 28;
                case 28: {
                    // Expression AddTask: the Task System adds the employee's task, and the review
                    // remembers it (so a later submit can delete it). The task message and the
                    // DAO are not needed after this.
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // The task ID comes back from the Task System call; it signs with the same
                    // token as the delete.
                    sctx.__taskID = sctx.__WSUtility.AddTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__TaskMessage, 1));
                    if (sctx != null && sctx.__TaskMessage != null) {
                        sctx.UnrefMessage(sctx.__TaskMessage);
                        sctx.__TaskMessage = null;
                    }
                    // This runs only after AddTask has returned, so if AddTask throws, this step
                    // leaves the review's stored task as it was.
                    sctx.__da.UpdateReviewTask(sctx.__reviewID, sctx.__taskID);
                    // The helpers are cleared here because no later case calls either of them.
                    if (sctx != null) {
                        sctx.__da = null;
                        sctx.__WSUtility = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 29;
                // Location 19 with data 3 ends the AddTask expression.
                case 29: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[19], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 30;
                // Location 20 with data 7 is the send-start pair, fired before the commit
                // preparation in case 31.
                case 30: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[20], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 31;
                // State is prepared for commit before the reply leaves. If that cannot happen yet,
                // the segment returns Blocked and retries case 31.
                case 31: {
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 32;
                // Progress moves to 33 before the send, so a resumed call goes on to the
                // end-of-send event rather than sending again.
                case 32: {
                    // Start of Send
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    SubmitReviewPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Closing the port follows the single send, and the field is nulled, so no
                    // later case may use SubmitReviewPort.
                    SubmitReviewPort.Close(sctx, s);
                    SubmitReviewPort = null;
                    // The caller can ask to stop as soon as the reply request is out; progress
                    // already points at case 33.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 33;
                // The end-of-send event needs OutputMessage, so the reply is released only after
                // the event fires.
                case 33: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "SubmitReviewPort";

                    Tracker.FireEvent(__eventLocations[21], evStruct, _stateMgrs[1].TrackDataStream);
                    if (sctx != null && sctx.__OutputMessage != null) {
                        sctx.UnrefMessage(sctx.__OutputMessage);
                        sctx.__OutputMessage = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 34;
                // Location 3 with data 8 is the body-end pair; from here progress maps to location
                // 3 in __progressLocation1.
                case 34: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[3], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 35;
                // The token is cleared before cleanup so that it does not remain in the body
                // context.
                case 35: {
                    __SubmitReview_1 sctx = (__SubmitReview_1)_stateMgrs[1];
                    if (sctx != null)
                        sctx.__authToken = null;
                    // If cleanup cannot finish, the segment returns Blocked and retries case 35,
                    // and the token is cleared again harmlessly.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 36;
                // Progress 36 falls out of the switch to commit the body context; progress 37
                // means OnCommit has already run.
                case 36:
                    // Leaves the switch so that the code below records progress 37 and commits the
                    // body context.
                    break;
                // At progress 37 OnCommit has already run, so only the segment hand-off is
                // repeated.
                case 37:
                    goto MarkForCommit;
                // Any progress value outside 0 to 37 ends the segment as Completed without doing
                // anything.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Progress 37 is recorded before OnCommit, so after this point a resumed call skips
            // straight to MarkForCommit.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 37))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__SubmitReview_1)_stateMgrs[1]).OnCommit();

    // Marks this segment done and then wakes segment0, which continues at its case 3 cleanup.
    MarkForCommit:
            s.SegmentDone();
            _segments[0].PredecessorDone(this);


            // Completed is returned only after the hand-off to segment0 has been made.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // The root context holds the activation subscription wrapper. Its Index 0 matches its slot
        // in _stateMgrs, and both its initial and final segment are segment 0.
        [System.Serializable()]
        public class __SubmitReview_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set in segment0 case 0 and read in segment1 case 3 to wait for the activating
            /// message.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __SubmitReview_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SubmitReview") {
            }
            
            /// <summary>
            /// Must equal this context's position in _stateMgrs, which is slot 0.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// Both the start and the end of this scope are in segment 0.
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
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Runs this context's Finally and returns false; the body context's OnError does the
            /// same.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // The body context owns the messages and variables of one run. Each message field is set
        // by its construct or receive case and released, then nulled, once its last user has run.
        [System.Serializable()]
        public class __SubmitReview_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Set in case 3 and released in case 11, after the reply has been constructed.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_EmployeeReviews_submitReview __InputMessage;
            
            /// <summary>
            /// Set in case 10 and released in case 33, after the send.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_EmployeeReviews_reviewConfirmationType __OutputMessage;
            
            /// <summary>
            /// Stays null when the review had no earlier task; otherwise it lives from case 18 to
            /// case 21.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("DeleteTaskMessage")]
            public EmployeeReviews.DeleteTask.DeleteTaskService_.DeleteTask_request __DeleteTaskMessage;
            
            /// <summary>
            /// Lives from case 25 to case 28, where AddTask consumes it.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("TaskMessage")]
            public EmployeeReviews.AddTask.AddTaskService_.AddTask_request __TaskMessage;
            
            ///User defined variable 'da' of type 'EllaVio.EmployeeReviews.DAL.DAO'.
            [Microsoft.XLANGs.Core.UserVariable("da")]
            internal DAO __da;

            ///User defined variable 'WSUtility' of type 'EllaVio.EmployeeReviews.Utility.WSHelper'.
            [Microsoft.XLANGs.Core.UserVariable("WSUtility")]
            internal WSHelper __WSUtility;

            /// The principal of the published web method call, signing the Task System calls.
            [Microsoft.XLANGs.Core.UserVariable("authToken")]
            internal string __authToken;

            /// The TaskDetails documents are built here, held through a serialization proxy so
            /// they can be persisted with the context.
            [Microsoft.XLANGs.Core.UserVariable("doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;

            /// <summary>
            /// Read in case 7 and used in both TaskDetails documents.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("employeeID")]
            internal int __employeeID;

            /// <summary>
            /// Read from the reply in case 10 and used by GetReviewTask, the task text and
            /// UpdateReviewTask.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reviewID")]
            internal int __reviewID;

            /// <summary>
            /// Set in case 13; it both decides the branch in case 16 and fills Task/Id in case 18.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("oldTaskID")]
            internal int __oldTaskID;

            /// <summary>
            /// Set from AddTask in case 28 and stored on the review in the same case.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("taskID")]
            internal int __taskID;

            /// <summary>
            /// The context is named after the service; segment0 case 1 creates it.
            /// </summary>
            public __SubmitReview_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SubmitReview") {
            }
            
            /// <summary>
            /// Must equal slot 1 in _stateMgrs, where segment0 case 1 stores this context.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// True, so this context's commit is combined with the parent's; segment1 still calls
            /// OnCommit on it before handing back.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Both the start and the end of the body are segment 1, the method segment1.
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
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Like the root context, it runs this context's Finally and returns false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
