/*
 * Runs one request-response exchange as a BizTalk orchestration on the XLANG engine. An incoming
 * getReviews message on WSGetReviewsPort activates an instance. The instance reads the UserID and
 * UserIDType fields, passes them to DAO.GetReviews, loads the result into a listOfReviews message
 * and sends it back on the same port as the response. Work is split across two segments. segment0
 * sets up the port and the activation subscription, creates the scope context, then blocks.
 * segment1 performs the receive, construct and send, then marks segment0's predecessor done so
 * segment0 can finish and commit. Both segments share _segments, _stateMgrs (index 0 is the root
 * context, index 1 the scope context) and the WSGetReviewsPort field. Each step stores its
 * position in Progress, so a paused or rehydrated instance re-enters the switch at the saved step.
 */
namespace EmployeeReviews {
	using EmployeeReviews;

	/// <summary>
	/// These attributes declare the activation subscription on the GetReviews operation of
	/// WSGetReviewsPort and the single implemented port of type WSGetReviewsPortType. The port name
	/// and operation here must agree with the _portInfo and StaticSubscriptionsInformation members
	/// further down.
	/// </summary>
	[Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
	[Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "WSGetReviewsPort", "GetReviews", -1, -1, true)]
	[Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
	[Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements}, new System.Type[] {typeof(EmployeeReviews.WSGetReviewsPortType)}, new string[] {"WSGetReviewsPort"}, new System.Type[] {null})]
[System.Serializable]    internal sealed class GetReviews : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
		// Process-flow and tracking metadata as XML text. It lists the Receive, Construct (with
		// its message assignment) and Send shapes and the messages each one writes. The shape IDs
		// here are the same IDs used in __eventLocations, which ties tracking events to shapes.
		private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
			"      <shapeType>RootShape</shapeType>" +
			"      <ShapeID>914187ec-11b9-4491-ad50-8eccce3fa954</ShapeID>" +
			"      \n<children>" +
			"                          \n<ShapeInfo>" +
			"      <shapeType>ReceiveShape</shapeType>" +
			"      <ShapeID>9a163cf9-aff8-4dc0-a170-6f03018f523e</ShapeID>" +
			"      <ParentLink>ServiceBody_Statement</ParentLink>" +
			"                <shapeText>Receive_1</shapeText>" +
			"                  \n<children>" +
			"                </children>\n" +
			"  </ShapeInfo>\n" +
			"                            \n<ShapeInfo>" +
			"      <shapeType>ConstructShape</shapeType>" +
			"      <ShapeID>fd03979d-647a-49dc-bc76-12cc7af4a459</ShapeID>" +
			"      <ParentLink>ServiceBody_Statement</ParentLink>" +
			"                <shapeText>ConstructMessage_1</shapeText>" +
			"                  \n<children>" +
			"                          \n<ShapeInfo>" +
			"      <shapeType>MessageAssignmentShape</shapeType>" +
			"      <ShapeID>57feb7a0-2036-4280-8864-a514a186bd59</ShapeID>" +
			"      <ParentLink>ComplexStatement_Statement</ParentLink>" +
			"                <shapeText>MessageAssignment_1</shapeText>" +
			"                  \n<children>" +
			"                </children>\n" +
			"  </ShapeInfo>\n" +
			"                            \n<ShapeInfo>" +
			"      <shapeType>MessageRefShape</shapeType>" +
			"      <ShapeID>e1127f40-8aaa-4ec5-9039-fee63c1eaac3</ShapeID>" +
			"      <ParentLink>Construct_MessageRef</ParentLink>" +
			"                  \n<children>" +
			"                </children>\n" +
			"  </ShapeInfo>\n" +
			"                  </children>\n" +
			"  </ShapeInfo>\n" +
			"                            \n<ShapeInfo>" +
			"      <shapeType>SendShape</shapeType>" +
			"      <ShapeID>8617c4ef-f59a-4753-8f84-b8fc69eff42f</ShapeID>" +
			"      <ParentLink>ServiceBody_Statement</ParentLink>" +
			"                <shapeText>Send_1</shapeText>" +
			"                  \n<children>" +
			"                </children>\n" +
			"  </ShapeInfo>\n" +
			"                  </children>\n" +
			"  </ProcessFlow>\n" +
			"<Metadata>\n" +
			"\n<TrkMetadata>\n" +
			"<ActionName>'GetReviews'</ActionName>" +
			"<IsAtomic>0</IsAtomic>" +
			"<Line>140</Line>" +
			"<Position>14</Position>" +
			"<ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>" +
			"\n</TrkMetadata>\n" +
			"\n<TrkMetadata>\n" +
			"<Line>151</Line>" +
			"<Position>22</Position>" +
			"<ShapeID>'9a163cf9-aff8-4dc0-a170-6f03018f523e'</ShapeID>" +
			"\n<Messages>\n" +
			"\t<MsgInfo><name>InputMessage</name><part>part</part><schema>EmployeeReviews.getReviews</schema><direction>Out</direction></MsgInfo>\n" +
			"</Messages>\n" +
			"</TrkMetadata>\n" +
			"\n<TrkMetadata>\n" +
			"<Line>155</Line>" +
			"<Position>13</Position>" +
			"<ShapeID>'fd03979d-647a-49dc-bc76-12cc7af4a459'</ShapeID>" +
			"\n<Messages>\n" +
			"\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>EmployeeReviews.listOfReviews</schema><direction>Out</direction></MsgInfo>\n" +
			"</Messages>\n" +
			"</TrkMetadata>\n" +
			"\n<TrkMetadata>\n" +
			"<Line>166</Line>" +
			"<Position>13</Position>" +
			"<ShapeID>'8617c4ef-f59a-4753-8f84-b8fc69eff42f'</ShapeID>" +
			"\n<Messages>\n" +
			"\t<MsgInfo><name>OutputMessage</name><part>part</part><schema>EmployeeReviews.listOfReviews</schema><direction>Out</direction></MsgInfo>\n" +
			"</Messages>\n" +
			"</TrkMetadata>\n" +
			"</Metadata>\n" +
			"</XsymFile>"
;

		// Designer model of the module, stored as XML text. It describes the RequestResponse port
		// type (request getReviews, response listOfReviews), the variables da and doc, the two
		// messages, and the message-assignment expression that segment1 case 8 carries out step by
		// step.
		private const string _symODXML = "\n" +
			"<?xml version='1.0' encoding='utf-8' standalone='yes'?>" +
			"\n" +
			"<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
			"\n" +
			"    <om:Element Type='Module' OID='ae316163-45ec-49ba-99b4-8156278f0209' LowerBound='1.1' HigherBound='42.1'>" +
			"\n" +
			"        <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"        <om:Property Name='Name' Value='EmployeeReviews' />" +
			"\n" +
			"        <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"        <om:Element Type='PortType' OID='12356b3c-b16e-4186-861a-ea2554adfd9d' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>" +
			"\n" +
			"            <om:Property Name='Synchronous' Value='True' />" +
			"\n" +
			"            <om:Property Name='TypeModifier' Value='Public' />" +
			"\n" +
			"            <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"            <om:Property Name='Name' Value='WSGetReviewsPortType' />" +
			"\n" +
			"            <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"            <om:Element Type='OperationDeclaration' OID='5b663c4b-a509-4eb0-90df-fbe46444c7d5' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>" +
			"\n" +
			"                <om:Property Name='OperationType' Value='RequestResponse' />" +
			"\n" +
			"                <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                <om:Property Name='Name' Value='GetReviews' />" +
			"\n" +
			"                <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                <om:Element Type='MessageRef' OID='a508b510-6442-44bc-be52-c60e67f38613' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.23'>" +
			"\n" +
			"                    <om:Property Name='Ref' Value='EmployeeReviews.getReviews' />" +
			"\n" +
			"                    <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                    <om:Property Name='Name' Value='Request' />" +
			"\n" +
			"                    <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                </om:Element>" +
			"\n" +
			"                <om:Element Type='MessageRef' OID='74d6585a-9a17-43c9-970b-8421bd40c770' ParentLink='OperationDeclaration_ResponseMessageRef' LowerBound='8.25' HigherBound='8.38'>" +
			"\n" +
			"                    <om:Property Name='Ref' Value='EmployeeReviews.listOfReviews' />" +
			"\n" +
			"                    <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                    <om:Property Name='Name' Value='Response' />" +
			"\n" +
			"                    <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                </om:Element>" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"        </om:Element>" +
			"\n" +
			"        <om:Element Type='ServiceDeclaration' OID='feed76cb-965e-451b-98e9-fbfc164ad6bc' ParentLink='Module_ServiceDeclaration' LowerBound='11.1' HigherBound='41.1'>" +
			"\n" +
			"            <om:Property Name='InitializedTransactionType' Value='False' />" +
			"\n" +
			"            <om:Property Name='IsInvokable' Value='False' />" +
			"\n" +
			"            <om:Property Name='TypeModifier' Value='Internal' />" +
			"\n" +
			"            <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"            <om:Property Name='Name' Value='GetReviews' />" +
			"\n" +
			"            <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"            <om:Element Type='VariableDeclaration' OID='14a4d413-caa2-444d-8674-3b790379fda4' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='18.1' HigherBound='19.1'>" +
			"\n" +
			"                <om:Property Name='UseDefaultConstructor' Value='True' />" +
			"\n" +
			"                <om:Property Name='Type' Value='EllaVio.EmployeeReviews.DAL.DAO' />" +
			"\n" +
			"                <om:Property Name='ParamDirection' Value='In' />" +
			"\n" +
			"                <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                <om:Property Name='Name' Value='da' />" +
			"\n" +
			"                <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"            <om:Element Type='VariableDeclaration' OID='28507158-39b9-4def-a060-429e2d730ee1' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='19.1' HigherBound='20.1'>" +
			"\n" +
			"                <om:Property Name='UseDefaultConstructor' Value='True' />" +
			"\n" +
			"                <om:Property Name='Type' Value='System.Xml.XmlDocument' />" +
			"\n" +
			"                <om:Property Name='ParamDirection' Value='In' />" +
			"\n" +
			"                <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                <om:Property Name='Name' Value='doc' />" +
			"\n" +
			"                <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"            <om:Element Type='MessageDeclaration' OID='82f90e76-a87e-4c98-ac46-d72bd2c95ec1' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='16.1' HigherBound='17.1'>" +
			"\n" +
			"                <om:Property Name='Type' Value='EmployeeReviews.getReviews' />" +
			"\n" +
			"                <om:Property Name='ParamDirection' Value='In' />" +
			"\n" +
			"                <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                <om:Property Name='Name' Value='InputMessage' />" +
			"\n" +
			"                <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"            <om:Element Type='MessageDeclaration' OID='7de5293d-1818-48be-aa87-288b21afb76e' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='17.1' HigherBound='18.1'>" +
			"\n" +
			"                <om:Property Name='Type' Value='EmployeeReviews.listOfReviews' />" +
			"\n" +
			"                <om:Property Name='ParamDirection' Value='In' />" +
			"\n" +
			"                <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                <om:Property Name='Name' Value='OutputMessage' />" +
			"\n" +
			"                <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"            <om:Element Type='ServiceBody' OID='914187ec-11b9-4491-ad50-8eccce3fa954' ParentLink='ServiceDeclaration_ServiceBody'>" +
			"\n" +
			"                <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"                <om:Element Type='Receive' OID='9a163cf9-aff8-4dc0-a170-6f03018f523e' ParentLink='ServiceBody_Statement' LowerBound='22.1' HigherBound='26.1'>" +
			"\n" +
			"                    <om:Property Name='Activate' Value='True' />" +
			"\n" +
			"                    <om:Property Name='PortName' Value='WSGetReviewsPort' />" +
			"\n" +
			"                    <om:Property Name='MessageName' Value='InputMessage' />" +
			"\n" +
			"                    <om:Property Name='OperationName' Value='GetReviews' />" +
			"\n" +
			"                    <om:Property Name='OperationMessageName' Value='Request' />" +
			"\n" +
			"                    <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                    <om:Property Name='Name' Value='Receive_1' />" +
			"\n" +
			"                    <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                </om:Element>" +
			"\n" +
			"                <om:Element Type='Construct' OID='fd03979d-647a-49dc-bc76-12cc7af4a459' ParentLink='ServiceBody_Statement' LowerBound='26.1' HigherBound='37.1'>" +
			"\n" +
			"                    <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                    <om:Property Name='Name' Value='ConstructMessage_1' />" +
			"\n" +
			"                    <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                    <om:Element Type='MessageAssignment' OID='57feb7a0-2036-4280-8864-a514a186bd59' ParentLink='ComplexStatement_Statement' LowerBound='29.1' HigherBound='36.1'>" +
			"\n" +
			"                        <om:Property Name='Expression' Value='doc = (System.Xml.XmlDocument)InputMessage;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Before da.GetReviews&quot;);&#xD;&#xA;da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;OutputMessage = da.GetReviews(InputMessage.UserID, InputMessage.UserIDType);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;After da.GetReviews&quot;);' />" +
			"\n" +
			"                        <om:Property Name='ReportToAnalyst' Value='False' />" +
			"\n" +
			"                        <om:Property Name='Name' Value='MessageAssignment_1' />" +
			"\n" +
			"                        <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                    </om:Element>" +
			"\n" +
			"                    <om:Element Type='MessageRef' OID='e1127f40-8aaa-4ec5-9039-fee63c1eaac3' ParentLink='Construct_MessageRef' LowerBound='27.23' HigherBound='27.36'>" +
			"\n" +
			"                        <om:Property Name='Ref' Value='OutputMessage' />" +
			"\n" +
			"                        <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                        <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"                    </om:Element>" +
			"\n" +
			"                </om:Element>" +
			"\n" +
			"                <om:Element Type='Send' OID='8617c4ef-f59a-4753-8f84-b8fc69eff42f' ParentLink='ServiceBody_Statement' LowerBound='37.1' HigherBound='39.1'>" +
			"\n" +
			"                    <om:Property Name='PortName' Value='WSGetReviewsPort' />" +
			"\n" +
			"                    <om:Property Name='MessageName' Value='OutputMessage' />" +
			"\n" +
			"                    <om:Property Name='OperationName' Value='GetReviews' />" +
			"\n" +
			"                    <om:Property Name='OperationMessageName' Value='Response' />" +
			"\n" +
			"                    <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                    <om:Property Name='Name' Value='Send_1' />" +
			"\n" +
			"                    <om:Property Name='Signal' Value='True' />" +
			"\n" +
			"                </om:Element>" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"            <om:Element Type='PortDeclaration' OID='29a60a0c-ad43-46de-af62-b7de5580f46f' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='14.1' HigherBound='16.1'>" +
			"\n" +
			"                <om:Property Name='PortModifier' Value='Implements' />" +
			"\n" +
			"                <om:Property Name='Orientation' Value='Left' />" +
			"\n" +
			"                <om:Property Name='PortIndex' Value='10' />" +
			"\n" +
			"                <om:Property Name='IsWebPort' Value='False' />" +
			"\n" +
			"                <om:Property Name='OrderedDelivery' Value='False' />" +
			"\n" +
			"                <om:Property Name='DeliveryNotification' Value='None' />" +
			"\n" +
			"                <om:Property Name='Type' Value='EmployeeReviews.WSGetReviewsPortType' />" +
			"\n" +
			"                <om:Property Name='ParamDirection' Value='In' />" +
			"\n" +
			"                <om:Property Name='ReportToAnalyst' Value='True' />" +
			"\n" +
			"                <om:Property Name='Name' Value='WSGetReviewsPort' />" +
			"\n" +
			"                <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"                <om:Element Type='LogicalBindingAttribute' OID='ac3bc5ff-82ec-473c-8507-f005453941ea' ParentLink='PortDeclaration_CLRAttribute' LowerBound='14.1' HigherBound='15.1'>" +
			"\n" +
			"                    <om:Property Name='Signal' Value='False' />" +
			"\n" +
			"                </om:Element>" +
			"\n" +
			"            </om:Element>" +
			"\n" +
			"        </om:Element>" +
			"\n" +
			"    </om:Element>" +
			"\n" +
			"</om:MetaModel>" +
			"\n";

		// Internal access, matching the EXLangSAccess.eInternal value passed in the
		// ServiceAttribute above.
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;

		// Declares that this service is not exec-able; ExecedServicesTypes is empty to match.
		public static readonly bool __execable = false;

		// original declarations
		[Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute]
		[Microsoft.XLANGs.Core.UserVariableAttribute("WSGetReviewsPort")]
		internal WSGetReviewsPortType WSGetReviewsPort;

		// Root context of the instance. It is stored at _stateMgrs[0] by ConstructorHelper and
		// owns segment 0 as both its first and last segment.
		[System.Serializable]
		public class __GetReviews_root_0 : Microsoft.XLANGs.Core.ServiceContext {
			public __GetReviews_root_0(Microsoft.XLANGs.Core.Service svc) : base(svc, "GetReviews"){}
			/// <summary>
			/// The index must equal this context's slot in _stateMgrs, which is 0.
			/// </summary>
			public override int Index {get {return 0;}}
			public override Microsoft.XLANGs.Core.Segment InitialSegment {get {return _service._segments[0];}}
			public override Microsoft.XLANGs.Core.Segment FinalSegment {get {return _service._segments[0];}}
			/// <summary>
			/// -1 means the scope has no compensation segment.
			/// </summary>
			public override int CompensationSegment {get {return -1;}}
			/// <summary>
			/// Holds the activation subscription. segment0 case 0 creates it from
			/// _activationSubIds[0], and segment1 case 3 reads it to fetch the incoming message id.
			/// It lives in the root context so it outlives the scope that receives the message.
			/// </summary>
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
			/// <summary>
			/// Runs Finally so the scope's cleanup happens before false is returned to the engine.
			/// </summary>
			public override bool OnError() {
				Finally();
				return false;
			}
		}

		// Scope context holding the body's messages and variables. segment0 case 1 creates it and
		// stores it at _stateMgrs[1]; segment1 runs all of the body's work against it.
		[System.Serializable]
		public class __GetReviews_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
			public __GetReviews_1(Microsoft.XLANGs.Core.Service svc) : base(svc, "GetReviews"){}
			public override int Index {get {return 1;}}
			/// <summary>
			/// True makes this scope's commit merge into the parent's commit rather than stand
			/// alone.
			/// </summary>
			public override bool CombineParentCommit {get {return true;}}
			public override Microsoft.XLANGs.Core.Segment InitialSegment {get {return _service._segments[1];}}
			public override Microsoft.XLANGs.Core.Segment FinalSegment {get {return _service._segments[1];}}
			public override int CompensationSegment {get {return -1;}}
			[Microsoft.XLANGs.Core.UserVariableAttribute("InputMessage")]
		public __messagetype_EmployeeReviews_getReviews __InputMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("OutputMessage")]
		public __messagetype_EmployeeReviews_listOfReviews __OutputMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("da")]
			internal EllaVio.EmployeeReviews.DAL.DAO __da;
			[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
			public override bool OnError() {
				Finally();
				return false;
			}
		}

		// Empty body that exists only to carry the attribute declaring that the service makes no
		// compensation calls.
		[Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] {}, new string[] {})]
		public static void __bodyProxy() {}

		// End original declarations

		public static System.Guid UUID {get {return _serviceId;}}
		// The service id is a hash of this type, so it stays stable for the same type from one
		// load to the next.
		public override System.Guid ServiceId {get {return UUID;}}
		// Filled in by the engine; segment0 reads index 0 as the activation subscription id.
		protected override System.Guid[] ActivationSubGuids {get {return _activationSubIds;} set {_activationSubIds = value;}}
		// True because the Receive is an activating receive: an incoming request creates the
		// instance.
		protected override bool HasActivation {get {return true;}}
		[System.NonSerialized]
		private static System.Guid _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(EmployeeReviews.GetReviews));	
		[System.NonSerialized]
		private static System.Guid[] _activationSubIds;
		// No correlation sets are declared; the response goes back over the same request-response
		// port.
		private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
		public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {get {return _correlationTypes;}}
		[System.NonSerialized]
		private static System.Guid[] _convoySetIds;
		public override System.Guid[] ConvoySetGuids {get {return _convoySetIds;} set {_convoySetIds = value;}}
		// Null because no convoy sets are declared.
		public static object[] StaticConvoySetInformation {get {return null;}}

		// Describes the one port: its single operation, the instance field found by reflection
		// under the name "WSGetReviewsPort", the implements polarity and a hashed port id.
		// Renaming that field without changing the string makes GetField return null here.
		public static Microsoft.XLANGs.Core.PortInfo[] _portInfo = new Microsoft.XLANGs.Core.PortInfo[]{new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {EmployeeReviews.WSGetReviewsPortType.GetReviews}, typeof(EmployeeReviews.GetReviews).GetField("WSGetReviewsPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(EmployeeReviews.GetReviews), "WSGetReviewsPort"), null)};
		public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {get {return _portInfo;}}
		// Builds a fresh Hashtable on every call, keyed by port name, with the single entry
		// _portInfo[0].
		public static System.Collections.Hashtable PortsInformation {get {System.Collections.Hashtable h = new System.Collections.Hashtable(); h[_portInfo[0].Name] = _portInfo[0]; return h;}}

		// Empty arrays: the service invokes, calls and execs no other services.
		public static System.Type[] InvokedServicesTypes {get {return new System.Type[0];}}
		public static System.Type[] CalledServicesTypes {get {return new System.Type[0];}}
		public static System.Type[] ExecedServicesTypes {get {return new System.Type[0];}}

		// One subscription entry for port 0. Its values (0, null, -1, true) mirror those in
		// StaticSubscriptionAttribute on the class.
		public static object[] StaticSubscriptionsInformation {
			get {
				return new object[1]{ new object[] {_portInfo[0], 0, null, -1, true}};
			}
		}

		// Eight tracking locations, indexed 0 to 7. Indexes 0 and 3 are used for body start and
		// body end. Indexes 1/2 are the Receive shape's start and end, 4/5 the Construct shape's,
		// and 6/7 the Send shape's. The boolean marks start (true) or end (false).
		public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[]{new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true), new Microsoft.XLANGs.RuntimeTypes.Location(1, "9a163cf9-aff8-4dc0-a170-6f03018f523e", 1, true), new Microsoft.XLANGs.RuntimeTypes.Location(2, "9a163cf9-aff8-4dc0-a170-6f03018f523e", 1, false), new Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false), new Microsoft.XLANGs.RuntimeTypes.Location(4, "fd03979d-647a-49dc-bc76-12cc7af4a459", 1, true), new Microsoft.XLANGs.RuntimeTypes.Location(5, "fd03979d-647a-49dc-bc76-12cc7af4a459", 1, false), new Microsoft.XLANGs.RuntimeTypes.Location(6, "8617c4ef-f59a-4753-8f84-b8fc69eff42f", 1, true), new Microsoft.XLANGs.RuntimeTypes.Location(7, "8617c4ef-f59a-4753-8f84-b8fc69eff42f", 1, false)
		};
		public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {get {return __eventLocations;}}
		// Shared event data for body start, receive start, construct start, send start and body
		// end. The end events for receive, construct and send are built fresh in segment1 because
		// they carry the message involved.
		public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[]{new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body), new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive), new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct), new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send), new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)
		};
		// Maps each Progress value of a segment to an index in __eventLocations. For example,
		// segment1 at Progress 2 maps to location 1 (receive start), and at Progress 7 to location
		// 4 (construct start). The segment1 array has 18 entries, one for each case from 0 to 17,
		// and the segment0 array has 5, one for each case from 0 to 4.
		public static int[] __progressLocation0 = new int[]{0, 0, 0, 3, 3};
		public static int[] __progressLocation1 = new int[]{0, 0, 1, 1, 2, 2, 2, 4, 4, 5, 6, 6, 6, 7, 3, 3, 3, 3};
		public static int[][] __progressLocations = new int[][]{__progressLocation0, __progressLocation1};
		public override int[][] ProgressLocations {get {return __progressLocations;}}

		// Caches the type-wide static state under _serviceId once, when the type is first used.
		static GetReviews() {
			Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
		}
		// Shared setup for both constructors. It builds two segments bound to segment0 and
		// segment1, installs the root context at _stateMgrs[0] and leaves _stateMgrs[1] null until
		// segment0 case 1 fills it. FinalConstruct runs last, once segments and state managers are
		// in place.
		private void ConstructorHelper() {
			EmployeeReviews.GetReviews s = this;
			Microsoft.XLANGs.Core.Segment[] segs = new Microsoft.XLANGs.Core.Segment[2];
			segs[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
			segs[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
			s._segments = segs;
			_Locks = 0;
			_rootContext = new EmployeeReviews.GetReviews.__GetReviews_root_0(this);
			_stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
			_stateMgrs[0] = _rootContext;

			FinalConstruct();
		}

		internal bool IsExeced = false;
		// Constructor for a top-level instance started through a session and event tracker.
		public GetReviews(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : base (instanceId, session, "GetReviews", tracker){
			ConstructorHelper();
		}
		// Constructor for an instance started with a call index under a parent service. Setup is
		// otherwise the same.
		public GetReviews(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : base (callIndex, instanceId, parent, "GetReviews"){
			ConstructorHelper();
		}

		// Drives the root scope as a resumable state machine keyed by seg.Progress. Each step
		// advances Progress through PostProgressInc; when that returns false the method returns
		// Paused, and the next run resumes at the stored step. The normal path is: case 0 builds
		// the port and subscription, case 1 builds the scope context, and case 2 starts it and
		// returns Blocked. The segment stays blocked until segment1 calls PredecessorDone, after
		// which cases 3 and 4 clean up, finish the service and commit.
		public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
			Microsoft.XLANGs.Core.Segment seg = _segments[0];
			Microsoft.XLANGs.Core.Context cont = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];
			EmployeeReviews.GetReviews.__GetReviews_root_0 ctx = (__GetReviews_root_0)_stateMgrs[0];
			// On first entry _stateMgrs[1] is still null; the cast yields null, and case 1
			// replaces it.
			EmployeeReviews.GetReviews.__GetReviews_1 exHandler = (__GetReviews_1)_stateMgrs[1];

			switch (seg.Progress) {
				case 0:
					// The port field must exist before the subscription wrapper below is built
					// from it.
					WSGetReviewsPort = new EmployeeReviews.WSGetReviewsPortType(0, this);
					cont.PrologueCompleted = true;
					ctx.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(_activationSubIds[0], WSGetReviewsPort, this);
					if (!PostProgressInc(seg, cont, 1))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					// Stops at Initialized only when the caller's stopOn mask includes that flag;
					// otherwise the method falls straight into case 1.
					if ((Microsoft.XLANGs.Core.StopConditions.Initialized & stopOn) == 0)
						goto case 1;
					return Microsoft.XLANGs.Core.StopConditions.Initialized;

				case 1:
					exHandler = new __GetReviews_1(this);
					_stateMgrs[1] = exHandler;
					if (!PostProgressInc(seg, cont, 2))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;

				case 2:

					// Hands control to the scope context. Returning Blocked leaves this segment
					// waiting while segment1 runs the body.
					ctx.StartContext(seg, exHandler);
					if (!PostProgressInc(seg, cont, 3))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;

				case 3:
					// Remains Blocked until the context can clean up and prepare to commit; that
					// becomes possible after segment1 has finished.
					if (!ctx.CleanupAndPrepareToCommit(seg))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(seg, cont, 4))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;

				case 4:
					// Order matters here: the scope's Finally runs, then the service is marked
					// done, and the root commit comes last.
					exHandler.Finally();
					ServiceDone(seg, (Microsoft.XLANGs.Core.Context) _stateMgrs[0]);
					ctx.OnCommit();
					return Microsoft.XLANGs.Core.StopConditions.Completed;
				default:
					break;
			}
			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		// Runs the body as a resumable state machine. Each step is wrapped in PreProgressInc
		// (advance before the work) or PostProgressInc (advance after the work); either one
		// returning false yields Paused. With a debugger attached, each tracking event returns
		// InBreakpoint, and the next run continues at the following case.
		public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
			Microsoft.XLANGs.Core.Envelope msgEnvelope = null;

			Microsoft.XLANGs.Core.Segment seg = _segments[1];
			Microsoft.XLANGs.Core.Context cont = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
			EmployeeReviews.GetReviews.__GetReviews_root_0 ctx = (__GetReviews_root_0)_stateMgrs[0];
			EmployeeReviews.GetReviews.__GetReviews_1 exHandler = (__GetReviews_1)_stateMgrs[1];

			switch (seg.Progress) {
				case 0:
					// Variables start out as declared: da null and doc an empty proxy. Both are
					// filled in later by cases 5 and 6.
					exHandler.__da = null;
					exHandler.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
					cont.PrologueCompleted = true;
					if (!PostProgressInc(seg, cont, 1))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;

				case 1:
					if (!PreProgressInc(seg, cont, 2))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// Body-start event: location 0 with event data 0.
					Tracker.FireEvent(__eventLocations[0], EmployeeReviews.GetReviews.__eventData[0], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 2;

				case 2:
					if (!PreProgressInc(seg, cont, 3))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					Tracker.FireEvent(__eventLocations[1], EmployeeReviews.GetReviews.__eventData[1], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 3;

				case 3:
					// Stays Blocked until a message matching the activation subscription held in
					// the root context is available.
					if (!WSGetReviewsPort.GetMessageId(((__GetReviews_root_0)_stateMgrs[0]).__subWrapper0.getSubscription(this), seg, exHandler, out msgEnvelope))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;

					// Any earlier InputMessage is unreferenced before it is replaced, which keeps
					// the reference counts balanced.
					if (exHandler.__InputMessage != null)
						exHandler.UnrefMessage(exHandler.__InputMessage);
					exHandler.__InputMessage = new __messagetype_EmployeeReviews_getReviews("InputMessage", exHandler);
					exHandler.RefMessage(exHandler.__InputMessage);
					// Fills the new InputMessage from the received envelope, in the scope context.
					WSGetReviewsPort.ReceiveMessage(0, msgEnvelope, exHandler.__InputMessage, null, ((Microsoft.XLANGs.Core.Context)_stateMgrs[1]), seg);
					if (!PostProgressInc(seg, cont, 4))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;

				case 4:
					if (!PreProgressInc(seg, cont, 5))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// The receive-end event is built fresh so it can carry InputMessage and the
					// port name.
					Microsoft.XLANGs.RuntimeTypes.EventData data0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
					data0.Messages.Add(exHandler.__InputMessage);
					data0.PortName = "WSGetReviewsPort";
					Tracker.FireEvent(__eventLocations[2], data0, _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 5;

				case 5:
					// Gives the da variable its default-constructed instance, as declared for the
					// variable.
					exHandler.__da = new EllaVio.EmployeeReviews.DAL.DAO();
					if (!PostProgressInc(seg, cont, 6))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 6;

				case 6:
					// Gives the doc variable its default-constructed XmlDocument, as declared for
					// the variable.
					exHandler.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
					if (!PostProgressInc(seg, cont, 7))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;

				case 7:
					if (!PreProgressInc(seg, cont, 8))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					Tracker.FireEvent(__eventLocations[4], EmployeeReviews.GetReviews.__eventData[2], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 8;

				case 8:
					// The response is built in a local first. If any later line in this case
					// throws, exHandler.__OutputMessage keeps its previous value instead of
					// holding a half-built message.
					__messagetype_EmployeeReviews_listOfReviews __OutputMessage0 = new __messagetype_EmployeeReviews_listOfReviews("OutputMessage", exHandler);
					// doc now points at the request part's XmlDocument, replacing the one from
					// case 6. Its XML is written to the debug output, and then doc is set to null.
					exHandler.__doc.UnderlyingXmlDocument = exHandler.__InputMessage.part.TypedValue;
					System.Diagnostics.Debug.WriteLine(exHandler.__doc.UnderlyingXmlDocument.OuterXml);
					exHandler.__doc = null;
					System.Diagnostics.Debug.WriteLine("Before da.GetReviews");
					exHandler.__da = new EllaVio.EmployeeReviews.DAL.DAO();
					// UserID is unboxed to int and UserIDType cast to string, so the distinguished
					// fields must hold those runtime types. The returned value is loaded into the
					// response part, and da is then set back to null.
					__OutputMessage0.part.LoadFrom(exHandler.__da.GetReviews(((int)(exHandler.__InputMessage.part.GetDistinguishedField("UserID"))), ((string)(exHandler.__InputMessage.part.GetDistinguishedField("UserIDType"))))); exHandler.__da = null;
					// The request is no longer needed after the lookup, so it is released here
					// rather than held until the end of the scope.
					if (exHandler.__InputMessage != null) {
						exHandler.UnrefMessage(exHandler.__InputMessage);
						exHandler.__InputMessage = null;
					}
					System.Diagnostics.Debug.WriteLine("After da.GetReviews");

					// Swaps in the new response: the old reference, if any, is released first,
					// then the new one is referenced. Construction is signalled complete only
					// after that swap.
					if (exHandler.__OutputMessage != null)
						exHandler.UnrefMessage(exHandler.__OutputMessage);
					exHandler.__OutputMessage = __OutputMessage0;
					exHandler.RefMessage(exHandler.__OutputMessage);
					exHandler.__OutputMessage.ConstructionCompleteEvent();
					if (!PostProgressInc(seg, cont, 9))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 9;

				case 9:
					if (!PreProgressInc(seg, cont, 10))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// The construct-end event carries the finished OutputMessage.
					Microsoft.XLANGs.RuntimeTypes.EventData data1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
					data1.Messages.Add(exHandler.__OutputMessage);
					Tracker.FireEvent(__eventLocations[5], data1, _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 10;

				case 10:
					if (!PreProgressInc(seg, cont, 11))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// Send-start event: location 6 with event data 3.
					Tracker.FireEvent(__eventLocations[6], EmployeeReviews.GetReviews.__eventData[3], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 11;

				case 11:
					// Stays Blocked until the scope can enter pending commit, which must happen
					// before the response is sent.
					if (!exHandler.PrepareToPendingCommit(seg))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(seg, cont, 12))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 12;

				case 12:
					if (!PreProgressInc(seg, cont, 13))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// Sends the response as the GetReviews reply, then closes the port and sets
					// the field to null, since nothing later uses it. NextActivityPersists marks
					// the activity after the send as one that persists state.
					WSGetReviewsPort.SendMessage(0, exHandler.__OutputMessage, null, null, exHandler, seg, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
					WSGetReviewsPort.Close(exHandler, seg);
					WSGetReviewsPort = null;
					// Stops at OutgoingRqst only when the caller's stopOn mask asks for it;
					// otherwise the method falls through to the send-end event.
					if ((Microsoft.XLANGs.Core.StopConditions.OutgoingRqst & stopOn) == 0)
						goto case 13;
					return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;

				case 13:
					if (!PreProgressInc(seg, cont, 14))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// The send-end event carries OutputMessage, which is released right after the
					// event fires.
					Microsoft.XLANGs.RuntimeTypes.EventData data2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
					data2.Messages.Add(exHandler.__OutputMessage);
					data2.PortName = "WSGetReviewsPort";
					Tracker.FireEvent(__eventLocations[7], data2, _stateMgrs[1].TrackDataStream);
					if (exHandler.__OutputMessage != null)
						exHandler.UnrefMessage(exHandler.__OutputMessage);
					exHandler.__OutputMessage = null;
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 14;

				case 14:
					if (!PreProgressInc(seg, cont, 15))
						return Microsoft.XLANGs.Core.StopConditions.Paused;

					// Body-end event: location 3 with event data 4.
					Tracker.FireEvent(__eventLocations[3], EmployeeReviews.GetReviews.__eventData[4], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 15;

				case 15:
					// Stays Blocked until the scope can clean up and prepare to commit.
					if (!exHandler.CleanupAndPrepareToCommit(seg))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(seg, cont, 16))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 16;

				case 16:
					if (!PreProgressInc(seg, cont, 17))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					exHandler.OnCommit();
					goto case 17;

				case 17:
					// Marks this segment done and wakes segment0, which is blocked at Progress 3,
					// so it can clean up, finish the service and commit.
					seg.SegmentDone();
					_segments[0].PredecessorDone(this);
					return Microsoft.XLANGs.Core.StopConditions.Completed;
				default:
					break;
			}
			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
	}

}
