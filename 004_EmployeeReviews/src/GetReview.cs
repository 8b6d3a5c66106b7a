/*
 * Implements a BizTalk orchestration service that answers one request-response operation. A
 * request arriving on its implemented port starts a new instance. The instance reads the ReviewID
 * field, asks a DAO object for that review, loads the result into a response message and sends it
 * back on the same port. segment0 runs in the root context: it opens the port and activation
 * subscription, starts segment1 in a child context, and commits once segment1 reports that it is
 * done. segment1 holds the receive, construct and send steps. Each segment saves its step number
 * in its Segment, so a paused or reloaded instance resumes at the saved case, and tracking events
 * mark where each step starts and ends.
 */
namespace EmployeeReviews{
    using System;
    using EllaVio.EmployeeReviews.DAL;

    #region Orchestration Service
    /// <summary>
    /// StaticSubscription lets a GetReview request on GetReviewPort activate a new instance.
    /// ServicePorts declares a single port, GetReviewPort, which this service implements with
    /// GetReviewPortType. The arguments 0, -1, -1 and true match the entry built by
    /// StaticSubscriptionsInformation below.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "GetReviewPort", "GetReview", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(GetReviewPortType) }, new string[] { "GetReviewPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class GetReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // XML describing the shape tree: a receive, a construct holding one message assignment and
        // a message reference, and a send. It also holds tracking metadata that ties each shape id
        // to the messages it handles. The receive, construct and send ids here are the ones used
        // in __eventLocations, so changing a shape means keeping both in step.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>b896b393-c861-4b3b-8837-35d84319aad2</ShapeID>      \n<children>                          \n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>6216beb6-483e-4032-bafb-b9a930b2fb1c</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>ReceiveMessage</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>1ab1399a-89e3-426e-aef7-c5a4a640d609</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>ConstructOutputMessage</shapeText>                  \n<children>                          \n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>5d3eae2e-ca67-4bce-82e5-30f8c779afab</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>MessageAssignment_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>8e0ea029-95c5-4698-ae49-ca4bcc5184ec</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>95830b97-1810-43d6-bd43-efc01e532806</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>SendMessage</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ProcessFlow>\n<Metadata>\n\n<TrkMetadata>\n<ActionName>'GetReview'</ActionName><IsAtomic>0</IsAtomic><Line>132</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>142</Line><Position>22</Position><ShapeID>'6216beb6-483e-4032-bafb-b9a930b2fb1c'</ShapeID>\n<Messages>\n\t<MsgInfo><name>InputMessage</name><part>part</part><schema>EmployeeReviews.getReview</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>145</Line><Position>13</Position><ShapeID>'1ab1399a-89e3-426e-aef7-c5a4a640d609'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>EmployeeReviews.singleReviewType</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>155</Line><Position>13</Position><ShapeID>'95830b97-1810-43d6-bd43-efc01e532806'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>EmployeeReviews.singleReviewType</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Designer model of the module. It holds a synchronous port type whose GetReview operation
        // takes a getReview request and returns a singleReviewType response, the service's
        // variable da and its two messages, and the assignment expression that case 7 of segment1
        // carries out.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>\n    <om:Element Type='Module' OID='192b0fad-9381-4157-8949-900cacd3b5aa' LowerBound='1.1' HigherBound='39.1'>\n        <om:Property Name='ReportToAnalyst' Value='True' />\n        <om:Property Name='Name' Value='EmployeeReviews' />\n        <om:Property Name='Signal' Value='False' />\n        <om:Element Type='PortType' OID='ccbfd554-ba29-4fdf-88bb-00c5d3e00068' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>\n            <om:Property Name='Synchronous' Value='True' />\n            <om:Property Name='TypeModifier' Value='Public' />\n            <om:Property Name='ReportToAnalyst' Value='True' />\n            <om:Property Name='Name' Value='GetReviewPortType' />\n            <om:Property Name='Signal' Value='False' />\n            <om:Element Type='OperationDeclaration' OID='1d8ca4fc-1ffc-4425-aef0-4ea901e8d1b0' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>\n                <om:Property Name='OperationType' Value='RequestResponse' />\n                <om:Property Name='ReportToAnalyst' Value='True' />\n                <om:Property Name='Name' Value='GetReview' />\n                <om:Property Name='Signal' Value='True' />\n                <om:Element Type='MessageRef' OID='7a361008-391b-48f2-b349-1ac22c3278ad' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.22'>\n                    <om:Property Name='Ref' Value='EmployeeReviews.getReview' />\n                    <om:Property Name='ReportToAnalyst' Value='True' />\n                    <om:Property Name='Name' Value='Request' />\n                    <om:Property Name='Signal' Value='True' />\n                </om:Element>\n                <om:Element Type='MessageRef' OID='f8c68dac-0f9e-4947-9485-0acba77469ca' ParentLink='OperationDeclaration_ResponseMessageRef' LowerBound='8.24' HigherBound='8.40'>\n                    <om:Property Name='Ref' Value='EmployeeReviews.singleReviewType' />\n                    <om:Property Name='ReportToAnalyst' Value='True' />\n                    <om:Property Name='Name' Value='Response' />\n                    <om:Property Name='Signal' Value='True' />\n                </om:Element>\n            </om:Element>\n        </om:Element>\n        <om:Element Type='ServiceDeclaration' OID='132b82d2-c718-4567-a51c-75c83a0cea06' ParentLink='Module_ServiceDeclaration' LowerBound='11.1' HigherBound='38.1'>\n            <om:Property Name='InitializedTransactionType' Value='False' />\n            <om:Property Name='IsInvokable' Value='False' />\n            <om:Property Name='TypeModifier' Value='Internal' />\n            <om:Property Name='ReportToAnalyst' Value='True' />\n            <om:Property Name='Name' Value='GetReview' />\n            <om:Property Name='Signal' Value='True' />\n            <om:Element Type='VariableDeclaration' OID='7fe73718-30af-4659-b428-b7abb6d29208' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='18.1' HigherBound='19.1'>\n                <om:Property Name='UseDefaultConstructor' Value='True' />\n                <om:Property Name='Type' Value='EllaVio.EmployeeReviews.DAL.DAO' />\n                <om:Property Name='ParamDirection' Value='In' />\n                <om:Property Name='ReportToAnalyst' Value='True' />\n                <om:Property Name='Name' Value='da' />\n                <om:Property Name='Signal' Value='True' />\n            </om:Element>\n            <om:Element Type='MessageDeclaration' OID='0d7aa410-8128-4a28-bf7d-211a32b69548' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='16.1' HigherBound='17.1'>\n                <om:Property Name='Type' Value='EmployeeReviews.getReview' />\n                <om:Property Name='ParamDirection' Value='In' />\n                <om:Property Name='ReportToAnalyst' Value='True' />\n                <om:Property Name='Name' Value='InputMessage' />\n                <om:Property Name='Signal' Value='True' />\n            </om:Element>\n            <om:Element Type='MessageDeclaration' OID='7606d792-6dcc-435f-a56e-16914340a03f' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='17.1' HigherBound='18.1'>\n                <om:Property Name='Type' Value='EmployeeReviews.singleReviewType' />\n                <om:Property Name='ParamDirection' Value='In' />\n                <om:Property Name='ReportToAnalyst' Value='True' />\n                <om:Property Name='Name' Value='OutputMessage' />\n                <om:Property Name='Signal' Value='True' />\n            </om:Element>\n            <om:Element Type='ServiceBody' OID='b896b393-c861-4b3b-8837-35d84319aad2' ParentLink='ServiceDeclaration_ServiceBody'>\n                <om:Property Name='Signal' Value='False' />\n                <om:Element Type='Receive' OID='6216beb6-483e-4032-bafb-b9a930b2fb1c' ParentLink='ServiceBody_Statement' LowerBound='21.1' HigherBound='24.1'>\n                    <om:Property Name='Activate' Value='True' />\n                    <om:Property Name='PortName' Value='GetReviewPort' />\n                    <om:Property Name='MessageName' Value='InputMessage' />\n                    <om:Property Name='OperationName' Value='GetReview' />\n                    <om:Property Name='OperationMessageName' Value='Request' />\n                    <om:Property Name='ReportToAnalyst' Value='True' />\n                    <om:Property Name='Name' Value='ReceiveMessage' />\n                    <om:Property Name='Signal' Value='True' />\n                </om:Element>\n                <om:Element Type='Construct' OID='1ab1399a-89e3-426e-aef7-c5a4a640d609' ParentLink='ServiceBody_Statement' LowerBound='24.1' HigherBound='34.1'>\n                    <om:Property Name='ReportToAnalyst' Value='True' />\n                    <om:Property Name='Name' Value='ConstructOutputMessage' />\n                    <om:Property Name='Signal' Value='True' />\n                    <om:Element Type='MessageAssignment' OID='5d3eae2e-ca67-4bce-82e5-30f8c779afab' ParentLink='ComplexStatement_Statement' LowerBound='27.1' HigherBound='33.1'>\n                        <om:Property Name='Expression' Value='da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;System.Diagnostics.Debug.Write(InputMessage.ReviewID);&#xD;&#xA;OutputMessage = da.GetSingleReviewFromDB(InputMessage.ReviewID);&#xD;&#xA;System.Diagnostics.Debug.Write(&quot;GetReview Result: &quot;);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(OutputMessage);&#xD;&#xA;' />\n                        <om:Property Name='ReportToAnalyst' Value='False' />\n                        <om:Property Name='Name' Value='MessageAssignment_1' />\n                        <om:Property Name='Signal' Value='True' />\n                    </om:Element>\n                    <om:Element Type='MessageRef' OID='8e0ea029-95c5-4698-ae49-ca4bcc5184ec' ParentLink='Construct_MessageRef' LowerBound='25.23' HigherBound='25.36'>\n                        <om:Property Name='Ref' Value='OutputMessage' />\n                        <om:Property Name='ReportToAnalyst' Value='True' />\n                        <om:Property Name='Signal' Value='False' />\n                    </om:Element>\n                </om:Element>\n                <om:Element Type='Send' OID='95830b97-1810-43d6-bd43-efc01e532806' ParentLink='ServiceBody_Statement' LowerBound='34.1' HigherBound='36.1'>\n                    <om:Property Name='PortName' Value='GetReviewPort' />\n                    <om:Property Name='MessageName' Value='OutputMessage' />\n                    <om:Property Name='OperationName' Value='GetReview' />\n                    <om:Property Name='OperationMessageName' Value='Response' />\n                    <om:Property Name='ReportToAnalyst' Value='True' />\n                    <om:Property Name='Name' Value='SendMessage' />\n                    <om:Property Name='Signal' Value='True' />\n                </om:Element>\n            </om:Element>\n            <om:Element Type='PortDeclaration' OID='c243f3c9-ba0c-48d3-869b-30b9954bc2a7' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='14.1' HigherBound='16.1'>\n                <om:Property Name='PortModifier' Value='Implements' />\n                <om:Property Name='Orientation' Value='Left' />\n                <om:Property Name='PortIndex' Value='6' />\n                <om:Property Name='IsWebPort' Value='False' />\n                <om:Property Name='OrderedDelivery' Value='False' />\n                <om:Property Name='DeliveryNotification' Value='None' />\n                <om:Property Name='Type' Value='EmployeeReviews.GetReviewPortType' />\n                <om:Property Name='ParamDirection' Value='In' />\n                <om:Property Name='ReportToAnalyst' Value='True' />\n                <om:Property Name='Name' Value='GetReviewPort' />\n                <om:Property Name='Signal' Value='False' />\n                <om:Element Type='LogicalBindingAttribute' OID='66a39e8c-dd23-4cb3-9d27-76c98ddb04d7' ParentLink='PortDeclaration_CLRAttribute' LowerBound='14.1' HigherBound='15.1'>\n                    <om:Property Name='Signal' Value='False' />\n                </om:Element>\n            </om:Element>\n        </om:Element>\n    </om:Element>\n</om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // The body is empty. The CallCompensation attribute, with eNone and two empty arrays,
        // declares that this service calls no compensation.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // Returns the id that the static constructor hashes from this type. Because it is static,
        // every instance of GetReview shares it.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // Instance override that forwards to the static UUID, so ServiceId and UUID always agree.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // Reads and writes a static array, so a value assigned here is shared by all instances.
        // segment0 case 0 reads element 0 to build the activation subscription, so the array must
        // hold at least one id before that case runs.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true. This instance is started by the activating receive that segment1 waits on
        // in case 3.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Set to eInternal in the static constructor, which matches the Service attribute on the
        // class.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        // Set to false in the static constructor.
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Assigned once, in the static constructor, from HashServiceType(typeof(GetReview)).
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // No correlation types are declared, so CorrelationTypes returns null rather than an empty
        // array.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The only port of the service. The static constructor finds this field by reflection,
        // using the name "GetReviewPort" and Instance | NonPublic flags. Renaming the field, or
        // making it public, would make GetField return null inside the PortInfo. segment0 case 0
        // creates the port object, and segment1 case 11 closes it and clears the field.
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("GetReviewPort")]
        internal GetReviewPortType GetReviewPort;

        // Runs once per type, before any instance exists. The order matters: _serviceId and
        // _portInfo are assigned first, and then CacheStaticState is called with the computed id.
        static GetReview() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // Hashes the type itself. The id therefore depends on the type, not on any instance,
            // and UUID and ServiceId return it.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(GetReview));

            // One PortInfo built from the GetReview operation, the reflected GetReviewPort field,
            // implements polarity, a hash of the type and port name, and false and null arguments.
            // PortsInformation and StaticSubscriptionsInformation both read index 0, so this array
            // must keep at least one entry.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { GetReviewPortType.GetReview },
                    typeof(GetReview).GetField("GetReviewPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(GetReview), "GetReviewPort"),
                    null)
            };

            // Passes the freshly computed service id, after all static fields above it have been
            // assigned.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Shared by both constructors. It builds two segments: index 0 runs segment0 and index 1
        // runs segment1, each passed its own index three times. It also creates the root context
        // and a state-manager array of size 2. Slot 1 of that array stays null until segment0 case
        // 1 stores the child context there. FinalConstruct is called last, after these fields are
        // set.
        private void ConstructorHelper() {
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            // Starts the instance with zero locks.
            this._Locks = 0;
            // The root context takes slot 0 and owns the subscription wrapper that segment0 fills
            // and segment1 reads.
            this._rootContext = new __GetReview_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            FinalConstruct();
        }
        
        // Constructor for a top-level instance that has its own session and tracker. It passes the
        // name "GetReview" to the base class before building the segments.
        public GetReview(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"GetReview", tracker) {
            ConstructorHelper();
        }
        
        // Constructor for an instance started from a parent service with a call index. It passes
        // the same service name and shares ConstructorHelper with the other constructor.
        public GetReview(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "GetReview") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Returns the static field, which is null for this service.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Public and static, written only by the static constructor. Every property below that
        // describes ports reads this array.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        // Static storage behind ConvoySetGuids. The class declares no correlation sets of its own.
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

        // Always null, because this service uses no convoy sets.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // Returns the one-entry array built by the static constructor.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new Hashtable on every call. It holds one entry, keyed by the port's Name,
        // whose value is the same PortInfo object held in _portInfo.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // Returns a new empty array on each call, because this service invokes no other service.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        // Returns a new empty array on each call, because this service calls no other service.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

        // Returns a new empty array on each call, because this service execs no other service.
        public static System.Type[] ExecedServicesTypes {
            get {
                System.Type[] execdList =  new Type[]{};
                return execdList;
            }
        }

        #endregion
        
        #region Subscription Information
        // One subscription entry: the port info, operation index 0, null, -1 and true. These
        // mirror the StaticSubscription attribute on the class, which marks this as the activating
        // subscription.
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
        // Eight tracking locations with indices 0 to 7. Entries 0 and 3 mark the start and end of
        // the body. Entries 1 and 2 mark the receive, 4 and 5 the construct, and 6 and 7 the send.
        // The boolean is true on each start entry and false on each end entry.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "6216beb6-483e-4032-bafb-b9a930b2fb1c", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "6216beb6-483e-4032-bafb-b9a930b2fb1c", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "1ab1399a-89e3-426e-aef7-c5a4a640d609", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "1ab1399a-89e3-426e-aef7-c5a4a640d609", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "95830b97-1810-43d6-bd43-efc01e532806", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "95830b97-1810-43d6-bd43-efc01e532806", 1, false)};

        // Returns the static table, so every instance reports the same locations.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // Five preset events: body start, receive start, construct start, send start and body end.
        // The receive, construct and send end events are built inside segment1 instead, because
        // they must carry a message and, for receive and send, the port name.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = {
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)};

        // One entry for each segment0 progress value from 0 to 4. Each entry is an index into
        // __eventLocations: values 0 to 2 map to location 0 (body start), and values 3 and 4 map
        // to location 3 (body end).
        public static int[] __progressLocation0 = {0,0,0,3,3};
        // One entry for each segment1 progress value from 0 to 16, each an index into
        // __eventLocations. For example, progress 3 (waiting for the request) maps to 1 (receive
        // start), progress 7 (the assignment) maps to 4 (construct start), progress 11 (the send)
        // maps to 6, and progress 13 to 16 map to 3 (body end).
        public static int[] __progressLocation1 = {0,0,1,1,2,2,4,4,5,6,6,6,7,3,3,3,3};
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        // The outer index matches the segment index: [0] belongs to segment0 and [1] to segment1.
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // State machine for the root context, keyed on the segment's saved progress. Cases 0 to 2
        // fall through in order and finish by returning Blocked. segment1 later calls
        // PredecessorDone on this segment, after which a new call resumes at case 3 to clean up,
        // run the child's Finally and commit. Any PostProgressInc that returns false makes the
        // method return Paused, and the next call resumes at the step number already saved.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            switch (s.Progress) {
                // Creates the port object, marks the root prologue complete, and wraps the first
                // activation subscription id together with the port. The wrapper is stored on the
                // root context so that segment1 case 3 can read it.
                case 0: {
                    // Start receive to init correlations
                    GetReviewPort = new GetReviewPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__GetReview_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], GetReviewPort, this);
    
                    // Saves progress 1 before moving on. If this pauses, the next call starts at
                    // case 1 and does not create the port a second time.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The bitwise test is true only when stopOn contains every bit of Initialized.
                    // In that case the caller gets control back right after setup, before the
                    // child context exists.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                // The child context must be stored in slot 1 before case 2 starts it, and before
                // segment1 casts _stateMgrs[1].
                case 1: {
                    // Construct service context
                    __GetReview_1 __segment2_0Context = new __GetReview_1(this);
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                // Starts the child context, which runs segment1. This case then returns Blocked
                // instead of falling through, so segment0 waits while segment1 does the work.
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                // If cleanup is not ready, the method returns Blocked with progress still at 3, so
                // the check runs again on the next call.
                case 3: {
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                // Runs the child context's Finally first, then ends the service, then commits the
                // root context. Completed is returned only after all three steps.
                case 4: {
                    //Finally
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__GetReview_root_0)_stateMgrs[0]).OnCommit();
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Reached only when the saved progress is above 4.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body of the service. Its cases run in this order: reset (0), body start event (1),
        // receive start event (2), wait for and load the request (3), receive end event (4), new
        // DAO (5), construct start event (6), build the response (7), construct end event (8),
        // send start event (9), prepare pending commit (10), send and close the port (11), send
        // end event (12), body end event (13), cleanup (14), then commit. Cases that fire events
        // call PreProgressInc before firing; cases that change state call PostProgressInc after
        // their work. A return of InBreakpoint while debugged leaves the next case already saved.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled only by GetMessageId in case 3 and used only within that case.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            switch (s.Progress) {
                case 0:
                {
                    // Clears the context variable da before any other step runs.
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    sctx.__da = null;
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                case 1: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Body start event. Progress 2 was saved just above, so a breakpoint stop here
                    // resumes at case 2 and does not fire this event again.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Receive start event. A breakpoint stop here resumes at the wait in case 3.
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                case 3: {
                    // Wait for message InputMessage on port GetReviewPort
                    __GetReview_root_0 rootCtx = (__GetReview_root_0)_stateMgrs[0];
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];

                    // Returns false while no request has arrived. The method then returns Blocked
                    // with progress still at 3, so the wait repeats on the next call.
                    if (!GetReviewPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // Message references come in pairs: any earlier InputMessage is unreferenced
                    // before the field is replaced, and the new message is referenced right after.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_EmployeeReviews_getReview("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Loads the received envelope into InputMessage through operation index 0, the
                    // GetReview operation in _portInfo.
                    GetReviewPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    // The receive end event is built here, not taken from __eventData, so that it
                    // can carry the received message and the port name.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "GetReviewPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                case 5: {
                    // Start of construct ConstructOutputMessage
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    // Assigns a new DAO to da and saves progress 6 only after that.
                    sctx.__da = new DAO();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 6;
                case 6: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Construct start event, using location 4 and the preset construct event.
                    Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
                case 7: {
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    // The response is built in a local variable and stored in the context only
                    // after it has been loaded. If GetSingleReviewFromDB throws,
                    // sctx.__OutputMessage is left as it was.
                    __messagetype_EmployeeReviews_singleReviewType __msg_OutputMessage = new __messagetype_EmployeeReviews_singleReviewType("OutputMessage", sctx);

                    sctx.__da = new DAO();
                    // GetDistinguishedField returns an object. The (int) cast unboxes it, which
                    // throws InvalidCastException unless the boxed value is exactly an int. The
                    // field is read once here for the debug output and again for the lookup.
                    System.Diagnostics.Debug.Write((object)((int)((Microsoft.XLANGs.Core.Part)sctx.__InputMessage.part).GetDistinguishedField("ReviewID")));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.GetSingleReviewFromDB(((int)((Microsoft.XLANGs.Core.Part)sctx.__InputMessage.part).GetDistinguishedField("ReviewID"))));
                    // Once the response is loaded, da and InputMessage are no longer needed. The
                    // request is unreferenced and cleared so that it is not kept in the persisted
                    // state.
                    if (sctx != null)
                        sctx.__da = null;
                    if (sctx != null && sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    if (sctx != null)
                        sctx.__InputMessage = null;
                    // Debug.Write and Debug.WriteLine are conditional on the DEBUG symbol, so
                    // these lines produce no output in builds without it.
                    System.Diagnostics.Debug.Write(     "GetReview Result: ");
                    System.Diagnostics.Debug.WriteLine(
                                           __msg_OutputMessage.part.TypedValue);
                    // Replaces any earlier OutputMessage with the new one, keeping the unreference
                    // and reference calls paired. ConstructionCompleteEvent is called only after
                    // the message is stored.
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
    
                    // Saves progress 8 after construction, so a pause here does not rebuild the
                    // message or query the DAO again.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
 
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
    
                    // Fire event for constructing message OutputMessage
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    // The construct end event carries the finished response message.
                    evStruct.Messages.Add(sctx.__OutputMessage);

                    Tracker.FireEvent(__eventLocations[5], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Send start event, using location 6 and the preset send event.
                    Tracker.FireEvent(__eventLocations[6], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // The pending commit must be prepared before the send. A false result returns
                    // Blocked, and case 10 runs again on the next call.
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
    
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    // Sends the response on operation 0 with NextActivityPersists set. The port is
                    // then closed and the field cleared, because nothing else is sent or received
                    // on it. If stopOn requests OutgoingRqst, the method returns with progress
                    // already at 12.
                    GetReviewPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    GetReviewPort.Close(sctx, s);
                    GetReviewPort = null;
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 12;
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __GetReview_1 sctx = (__GetReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    // The send end event carries the response, which is unreferenced and cleared
                    // only after the event has fired.
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "GetReviewPort";

                    Tracker.FireEvent(__eventLocations[7], evStruct, _stateMgrs[1].TrackDataStream);
                    if (sctx != null && sctx.__OutputMessage != null) {
                        sctx.UnrefMessage(sctx.__OutputMessage);
                        sctx.__OutputMessage = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Body end event: location 3 with the preset body end event.
                    Tracker.FireEvent(__eventLocations[3], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 14;
                case 14: {
                    // If cleanup is not ready, the method returns Blocked with progress still at
                    // 14, so the check repeats.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 15;
                // Breaks out to the commit code after the switch.
                case 15:
                    break;
                // Progress 16 is saved before OnCommit runs, so resuming at 16 jumps past OnCommit
                // to MarkForCommit and does not commit twice.
                case 16:
                    goto MarkForCommit;
                // Any progress above 16 means the segment already finished.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Saves progress 16, then commits the child context.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__GetReview_1)_stateMgrs[1]).OnCommit();

    // Marks this segment done and tells segment0 that its predecessor has finished, which lets
    // segment0 move past its Blocked state at case 3.
    MarkForCommit:
            s.SegmentDone();
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Root context at index 0. Its initial and final segment are both segment0, and -1 means
        // it has no compensation segment. It holds the activation subscription wrapper that
        // segment0 case 0 creates and segment1 case 3 reads.
        [System.Serializable()]
        public class __GetReview_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __GetReview_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "GetReview") {
            }
            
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
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error, runs this context's Finally and returns false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // Child context at index 1, whose initial and final segment are both segment1. It holds
        // the request and response messages and the DAO variable that segment1 sets and clears,
        // and it has no compensation segment.
        [System.Serializable()]
        public class __GetReview_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Set when the request is received in case 3, and cleared again in case 7 once the
            /// response has been built.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_EmployeeReviews_getReview __InputMessage;
            
            /// <summary>
            /// Set at the end of case 7, then unreferenced and cleared in case 12 after the send
            /// end event.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_EmployeeReviews_singleReviewType __OutputMessage;
            
            ///User defined variable 'da' of type 'EllaVio.EmployeeReviews.DAL.DAO'.
            [Microsoft.XLANGs.Core.UserVariable("da")]
            internal DAO __da;

            public __GetReview_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "GetReview") {
            }
            
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Always true for this context. The root context does not override this property.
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
            /// Same handling as the root context: runs Finally, then returns false.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
