/*
 * Runs a delay process on the XLANG engine, started by an incoming message. A StartTimer message
 * creates an instance. The instance waits the number of minutes in the message's Duration field,
 * maps the message through Transform_2, and sends the result as a one-way call on
 * UpdatePossibleLegacyRolesPort. The work is split into two resumable segments: segment0 sets up
 * the ports, the activation subscription and the scope context, then blocks while segment1 does
 * the receive, delay, construct and send. Each segment is a switch on its stored progress value,
 * so a paused or blocked instance re-enters at the step where it stopped.
 */
namespace LegacyRoleTimer {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    /// <summary>
    /// These attributes describe the service to the runtime: internal access, an activating static
    /// subscription on operation StartTimer of LegacyRoleTimerPort, and two ports. The port order
    /// (implements port first, uses port second) matches the _portInfo array and the first
    /// constructor argument, 0 or 1, used when segment0 creates the port objects.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(EXLangSAccess.eInternal, EXLangSServiceInfo.eNone)]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "LegacyRoleTimerPort", "StartTimer", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new EXLangSParameter[] {
            EXLangSParameter.ePort | EXLangSParameter.eImplements,
            EXLangSParameter.ePort | EXLangSParameter.eUses}, 
        new System.Type[] {
            typeof(LegacyRoleTimer.LegacyRoleTimerPortType), 
            typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService)}, 
        new string[] {
            "LegacyRoleTimerPort", 
            "UpdatePossibleLegacyRolesPort"}, 
        new System.Type[] {
            null, 
            null})]
    internal sealed class Timer : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        // Holds the hash of the Timer type, set in the static constructor. Both UUID and ServiceId
        // return it, so every instance reports the same id.
        [System.NonSerialized()]
        private static System.Guid _serviceId;
        
        // Activation subscription ids, static and so shared by all instances. They are assigned
        // only through the ActivationSubGuids setter, and segment0 reads entry 0 to build the
        // subscription that the activating receive waits on.
        [System.NonSerialized()]
        private static System.Guid[] _activationSubIds;
        
        // Stays null: the static constructor assigns null because the process declares no
        // correlation types.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        // Read and written only through ConvoySetGuids; nothing else in this class assigns it.
        [System.NonSerialized()]
        private static System.Guid[] _convoySetIds;
        
        // Receiving port that activates the instance. It has a logical binding, so its physical
        // endpoint is not fixed in this class. segment0 creates it, and segment1 closes it and
        // sets it to null right after the single receive.
        [Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("LegacyRoleTimerPort")]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        internal LegacyRoleTimer.LegacyRoleTimerPortType LegacyRoleTimerPort;
        
        // Sending port with a fixed SOAP physical binding and the pass-through transmit pipeline,
        // so the constructed message leaves without pipeline processing. Created in segment0;
        // segment1 closes it and sets it to null right after the send.
        [Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.eUses)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("UpdatePossibleLegacyRolesPort")]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute("SOAP", "http://localhost:10003/UpdatePossibleLegacyRolesService.asmx", typeof(Microsoft.BizTalk.DefaultPipelines.PassThruTransmit), Proxy=typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService))]
        [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService))]
        internal LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService UpdatePossibleLegacyRolesPort;
        
        // Id of the timeout posted for the delay step. It is an instance field of a serializable
        // class and is not marked NonSerialized, so it is serialized with the instance and can
        // still be read by cases 10 and 11 of segment1 on a later run.
        private System.Guid __timeout0__;
        
        // Matches the internal access given in ServiceAttribute on the class.
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        public static readonly bool __execable = false;
        
        // Port metadata, one entry per port, in the order of ServicePortsAttribute. Built in the
        // static constructor and read by PortInformation, PortsInformation and
        // StaticSubscriptionsInformation.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        // Tracking locations: a start and end entry for each shape, plus a first and last entry
        // that bracket the body. The FireEvent calls in segment1 use its entries in rising order
        // from 0 to 13.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        // Event kinds reused by several FireEvent calls. The receive, construct and send end
        // events build their own EventData instead, because they carry message references.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        
        // Has 5 entries, one for each case of segment0 (progress 0 to 4).
        public static int[] __progressLocation0;
        
        // Has 27 entries, one for each case of segment1 (progress 0 to 26). The values run from 0
        // to 13, the index range of __eventLocations, and never decrease.
        public static int[] __progressLocation1;
        
        // Both progress tables, indexed by segment number and returned by ProgressLocations.
        public static int[][] __progressLocations;
        
        // The single cached object passed to the subscription lookup in segment1 case 10, while
        // the instance waits for the delay's timeout.
        [System.NonSerialized()]
        private static Microsoft.XLANGs.Core.CachedObject[] _locations;
        
        internal bool IsExeced = false;
        
        // Symbol data for tracking: an XML list of the process shapes in order (receive, two
        // expressions, delay, a construct holding its transform, send), each with its id and the
        // messages it touches and their direction. The shape ids here are the same ones used in
        // __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>6f0f51a1-dbfd-401b-8f8a-260640aadd92</ShapeID>      \n<children>                          \n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>696f6105-0844-4846-8222-7845127cea56</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Receive_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>ed087de5-0374-4247-a8be-66031e54819d</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Expression_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>DelayShape</shapeType>      <ShapeID>e59e79bf-ad1c-4ae2-b45f-a1392034fb5d</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Delay_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>01df3df9-94de-4e96-8547-9a61b2f9efa9</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Expression_2</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>4717fe46-842b-4ee1-b56f-fe0cb3ac470c</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>ConstructMessage_1</shapeText>                  \n<children>                          \n<ShapeInfo>      <shapeType>TransformShape</shapeType>      <ShapeID>f258e064-3b4f-42b7-ab10-bfedbf071937</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Transform_2</shapeText>                  \n<children>                          \n<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>9ecacdab-ce9c-44ec-8b0e-3c0b250f94ab</ShapeID>      <ParentLink>Transform_InputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>428dae76-1b37-4406-88c7-6e2c54f891d5</ShapeID>      <ParentLink>Transform_OutputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_2</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>daf01d66-6c4b-42b5-b2f6-616a5e5f1af9</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>2d524c2b-09bd-43e7-bf59-b337252f76bb</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Send_1</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ProcessFlow>\n<Metadata>\n\n<TrkMetadata>\n<ActionName>'Timer'</ActionName><IsAtomic>0</IsAtomic><Line>170</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>181</Line><Position>22</Position><ShapeID>'696f6105-0844-4846-8222-7845127cea56'</ShapeID>\n<Messages>\n\t<MsgInfo><name>InputMessage</name><part>part</part><schema>LegacyRoleTimer.startRolesTimer</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>183</Line><Position>47</Position><ShapeID>'ed087de5-0374-4247-a8be-66031e54819d'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>185</Line><Position>13</Position><ShapeID>'e59e79bf-ad1c-4ae2-b45f-a1392034fb5d'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>187</Line><Position>47</Position><ShapeID>'01df3df9-94de-4e96-8547-9a61b2f9efa9'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>189</Line><Position>13</Position><ShapeID>'4717fe46-842b-4ee1-b56f-fe0cb3ac470c'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutputMessage</name><part>LegacySystem</part><schema>LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference</schema><direction>Out</direction></MsgInfo>\n\t<MsgInfo><name>InputMessage</name><part>part</part><schema>LegacyRoleTimer.startRolesTimer</schema><direction>In</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>195</Line><Position>13</Position><ShapeID>'2d524c2b-09bd-43e7-bf59-b337252f76bb'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutputMessage</name><part>LegacySystem</part><schema>LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";
        
        // The module model as XML: the port type with its one-way StartTimer operation, the Timer
        // service with its two message declarations, and the body shapes with their expressions,
        // including the timeout built from Duration. It also holds both port declarations with
        // their binding settings; the segment code below carries out the receive, delay, construct
        // and send steps it describes.
        private const string _symODXML = @"
<?xml version='1.0' encoding='utf-8' standalone='yes'?>
<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>
    <om:Element Type='Module' OID='b98089a6-74b8-497a-a857-8d02c4db769a' LowerBound='1.1' HigherBound='41.1'>
        <om:Property Name='ReportToAnalyst' Value='True' />
        <om:Property Name='Name' Value='LegacyRoleTimer' />
        <om:Property Name='Signal' Value='False' />
        <om:Element Type='PortType' OID='410ec26e-8c78-4e6b-9a1c-92e1201551a2' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Public' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='LegacyRoleTimerPortType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='1777ef00-5362-47da-a6b8-0455db47e2e9' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='StartTimer' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='cee9230b-054c-4f97-be8e-61a4af988fbb' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.28'>
                    <om:Property Name='Ref' Value='LegacyRoleTimer.startRolesTimer' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='ServiceDeclaration' OID='ce32b159-42e8-4fd6-a82a-2648a50f5845' ParentLink='Module_ServiceDeclaration' LowerBound='11.1' HigherBound='40.1'>
            <om:Property Name='InitializedTransactionType' Value='False' />
            <om:Property Name='IsInvokable' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='Timer' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='MessageDeclaration' OID='0cd4274e-b3b7-47bd-95ac-e13cf011bf7c' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='18.1' HigherBound='19.1'>
                <om:Property Name='Type' Value='LegacyRoleTimer.startRolesTimer' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='InputMessage' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='e3732471-7c08-491c-9775-fb87d50bd2d8' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='19.1' HigherBound='20.1'>
                <om:Property Name='Type' Value='LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRoles_oneway' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='OutputMessage' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='ServiceBody' OID='6f0f51a1-dbfd-401b-8f8a-260640aadd92' ParentLink='ServiceDeclaration_ServiceBody'>
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='Receive' OID='696f6105-0844-4846-8222-7845127cea56' ParentLink='ServiceBody_Statement' LowerBound='22.1' HigherBound='24.1'>
                    <om:Property Name='Activate' Value='True' />
                    <om:Property Name='PortName' Value='LegacyRoleTimerPort' />
                    <om:Property Name='MessageName' Value='InputMessage' />
                    <om:Property Name='OperationName' Value='StartTimer' />
                    <om:Property Name='OperationMessageName' Value='Request' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Receive_1' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='VariableAssignment' OID='ed087de5-0374-4247-a8be-66031e54819d' ParentLink='ServiceBody_Statement' LowerBound='24.1' HigherBound='26.1'>
                    <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(System.String.Format(&quot;Timer duration set to {0} minutes from {1}&quot;, InputMessage.Duration, System.DateTime.Now));' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Expression_1' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='Delay' OID='e59e79bf-ad1c-4ae2-b45f-a1392034fb5d' ParentLink='ServiceBody_Statement' LowerBound='26.1' HigherBound='28.1'>
                    <om:Property Name='Timeout' Value='new System.TimeSpan(0, InputMessage.Duration, 0);&#xD;&#xA;' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Delay_1' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='VariableAssignment' OID='01df3df9-94de-4e96-8547-9a61b2f9efa9' ParentLink='ServiceBody_Statement' LowerBound='28.1' HigherBound='30.1'>
                    <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;Timer fired.&quot;);' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Expression_2' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='Construct' OID='4717fe46-842b-4ee1-b56f-fe0cb3ac470c' ParentLink='ServiceBody_Statement' LowerBound='30.1' HigherBound='36.1'>
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='ConstructMessage_1' />
                    <om:Property Name='Signal' Value='True' />
                    <om:Element Type='Transform' OID='f258e064-3b4f-42b7-ab10-bfedbf071937' ParentLink='ComplexStatement_Statement' LowerBound='33.1' HigherBound='35.1'>
                        <om:Property Name='ClassName' Value='LegacyRoleTimer.Transform_2' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Transform_2' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='MessagePartRef' OID='9ecacdab-ce9c-44ec-8b0e-3c0b250f94ab' ParentLink='Transform_InputMessagePartRef' LowerBound='34.87' HigherBound='34.99'>
                            <om:Property Name='MessageRef' Value='InputMessage' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='MessagePartReference_1' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='MessagePartRef' OID='428dae76-1b37-4406-88c7-6e2c54f891d5' ParentLink='Transform_OutputMessagePartRef' LowerBound='34.28' HigherBound='34.54'>
                            <om:Property Name='MessageRef' Value='OutputMessage' />
                            <om:Property Name='PartRef' Value='LegacySystem' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='MessagePartReference_2' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                    </om:Element>
                    <om:Element Type='MessageRef' OID='daf01d66-6c4b-42b5-b2f6-616a5e5f1af9' ParentLink='Construct_MessageRef' LowerBound='31.23' HigherBound='31.36'>
                        <om:Property Name='Ref' Value='OutputMessage' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                </om:Element>
                <om:Element Type='Send' OID='2d524c2b-09bd-43e7-bf59-b337252f76bb' ParentLink='ServiceBody_Statement' LowerBound='36.1' HigherBound='38.1'>
                    <om:Property Name='PortName' Value='UpdatePossibleLegacyRolesPort' />
                    <om:Property Name='MessageName' Value='OutputMessage' />
                    <om:Property Name='OperationName' Value='UpdatePossibleLegacyRoles' />
                    <om:Property Name='OperationMessageName' Value='Request' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Send_1' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='1dda9e15-330b-4916-b142-8f16e0674a44' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='14.1' HigherBound='16.1'>
                <om:Property Name='PortModifier' Value='Implements' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='11' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='LegacyRoleTimer.LegacyRoleTimerPortType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='LegacyRoleTimerPort' />
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='LogicalBindingAttribute' OID='24d41f27-f819-4448-a0d5-559721a24e49' ParentLink='PortDeclaration_CLRAttribute' LowerBound='14.1' HigherBound='15.1'>
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='b8158a5f-b1af-4164-a42f-673823f45521' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='16.1' HigherBound='18.1'>
                <om:Property Name='PortModifier' Value='Uses' />
                <om:Property Name='Orientation' Value='Right' />
                <om:Property Name='PortIndex' Value='16' />
                <om:Property Name='IsWebPort' Value='True' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='UpdatePossibleLegacyRolesPort' />
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='PhysicalBindingAttribute' OID='3eaf770c-9428-4ab1-9054-8e95317da82a' ParentLink='PortDeclaration_CLRAttribute' LowerBound='16.1' HigherBound='17.1'>
                    <om:Property Name='InPipeline' Value='Microsoft.BizTalk.DefaultPipelines.PassThruReceive' />
                    <om:Property Name='OutPipeline' Value='Microsoft.BizTalk.DefaultPipelines.PassThruTransmit' />
                    <om:Property Name='TransportType' Value='SOAP' />
                    <om:Property Name='URI' Value='http://localhost:10003/UpdatePossibleLegacyRolesService.asmx' />
                    <om:Property Name='IsDynamic' Value='False' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";
        
        // Has an empty body; the attribute declares that this service makes no compensation calls.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() {
        }
        
        // Static form of the service id, readable without an instance.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        // Returns the same static hash for every instance.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }
        
        // Backed by a static field, so setting it through one instance changes it for all of them.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }
        
        // Returns true, matching the activating receive in segment1 and the subscription wrapper
        // built in segment0.
        protected override bool HasActivation {
            get {
                return true;
            }
        }
        
        // Builds, once for the type, every static table the instances share. CacheStaticState is
        // the last call, made after _serviceId and all the tables have been assigned.
        static Timer() {
            // Derives the id by hashing the Timer type; UUID and ServiceId both return it.
            _serviceId = HashHelper.HashServiceType(typeof(Timer));
            
   // No correlation sets are used, so CorrelationTypes returns null.
   _correlationTypes = null;
            // Creates two entries in the order of ServicePortsAttribute; PortsInformation reads
            // exactly entries 0 and 1.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[2];
            // Implements-side port with its single operation, StartTimer. The field is looked up
            // by name with NonPublic and Instance flags because it is internal. If
            // LegacyRoleTimerPort is renamed without changing this string, GetField returns null.
            _portInfo[0] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                LegacyRoleTimerPortType.StartTimer}, typeof(Timer).GetField("LegacyRoleTimerPort", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(Timer), "LegacyRoleTimerPort"), null);
            // Uses-side port with its one operation, UpdatePossibleLegacyRoles. It uses the same
            // name-based field lookup, so this string must match the field name.
            _portInfo[1] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService.UpdatePossibleLegacyRoles}, typeof(Timer).GetField("UpdatePossibleLegacyRolesPort", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(Timer), "UpdatePossibleLegacyRolesPort"), null);
            // Creates 14 locations. Entries 1 to 12 form start and end pairs for the six shapes,
            // and entries 0 and 13 bracket the whole body. The flag is true on the first entry of
            // each pair and false on the second, matching the Start and End events fired at them.
            __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[14];
            __eventLocations[0] = new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true);
            // Receive shape: entry 1 goes with the receive start event in segment1 case 2, and
            // entry 2 with the receive end event in case 4.
            __eventLocations[1] = new Microsoft.XLANGs.RuntimeTypes.Location(1, "696f6105-0844-4846-8222-7845127cea56", 1, true);
            __eventLocations[2] = new Microsoft.XLANGs.RuntimeTypes.Location(2, "696f6105-0844-4846-8222-7845127cea56", 1, false);
            // First expression shape: fired at segment1 cases 5 and 7, with only case 6 between
            // them.
            __eventLocations[3] = new Microsoft.XLANGs.RuntimeTypes.Location(3, "ed087de5-0374-4247-a8be-66031e54819d", 1, true);
            __eventLocations[4] = new Microsoft.XLANGs.RuntimeTypes.Location(4, "ed087de5-0374-4247-a8be-66031e54819d", 1, false);
            // Delay shape: fired at segment1 cases 8 and 12, around the posting of the timeout and
            // the wait for it.
            __eventLocations[5] = new Microsoft.XLANGs.RuntimeTypes.Location(5, "e59e79bf-ad1c-4ae2-b45f-a1392034fb5d", 1, true);
            __eventLocations[6] = new Microsoft.XLANGs.RuntimeTypes.Location(6, "e59e79bf-ad1c-4ae2-b45f-a1392034fb5d", 1, false);
            // Second expression shape: fired at segment1 cases 13 and 15.
            __eventLocations[7] = new Microsoft.XLANGs.RuntimeTypes.Location(7, "01df3df9-94de-4e96-8547-9a61b2f9efa9", 1, true);
            __eventLocations[8] = new Microsoft.XLANGs.RuntimeTypes.Location(8, "01df3df9-94de-4e96-8547-9a61b2f9efa9", 1, false);
            // Construct shape: fired at segment1 cases 16 and 18, around the transform in case 17.
            __eventLocations[9] = new Microsoft.XLANGs.RuntimeTypes.Location(9, "4717fe46-842b-4ee1-b56f-fe0cb3ac470c", 1, true);
            __eventLocations[10] = new Microsoft.XLANGs.RuntimeTypes.Location(10, "4717fe46-842b-4ee1-b56f-fe0cb3ac470c", 1, false);
            // Send shape: fired at segment1 cases 19 and 22, around the pending commit and the
            // send.
            __eventLocations[11] = new Microsoft.XLANGs.RuntimeTypes.Location(11, "2d524c2b-09bd-43e7-bf59-b337252f76bb", 1, true);
            __eventLocations[12] = new Microsoft.XLANGs.RuntimeTypes.Location(12, "2d524c2b-09bd-43e7-bf59-b337252f76bb", 1, false);
            __eventLocations[13] = new Microsoft.XLANGs.RuntimeTypes.Location(13, "00000000-0000-0000-0000-000000000000", 1, false);
            // Creates nine reusable event kinds. Start|Expression (entry 2) and End|Expression
            // (entry 3) serve both expression shapes. There is no End|Receive, End|Construct or
            // End|Send entry, because those events are built per call with their messages
            // attached.
            __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[9];
            __eventData[0] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body));
            __eventData[1] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive));
            __eventData[2] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Expression));
            __eventData[3] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Expression));
            __eventData[4] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Delay));
            __eventData[5] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Delay));
            __eventData[6] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct));
            __eventData[7] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send));
            __eventData[8] = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body));
            // segment0 progress values 0 to 2 map to location 0 and values 3 to 4 map to location
            // 13, the start and end of the body.
            __progressLocation0 = new int[] {
                    0,
                    0,
                    0,
                    13,
                    13};
            // Entry k belongs to segment1 progress k. For example, progress 9, where the timeout
            // is posted, holds 5, and __eventLocations[5] is the start location of the delay
            // shape. Progress 17, where the output message is built, holds 9, the start location
            // of the construct shape.
            __progressLocation1 = new int[] {
                    0,
                    0,
                    1,
                    1,
                    2,
                    3,
                    3,
                    4,
                    5,
                    5,
                    5,
                    5,
                    6,
                    7,
                    7,
                    8,
                    9,
                    9,
                    10,
                    11,
                    11,
                    11,
                    12,
                    13,
                    13,
                    13,
                    13};
            // Indexed by segment number: entry 0 is for segment0 and entry 1 for segment1.
            __progressLocations = new int[][] {
                    __progressLocation0, __progressLocation1};
            // The one cached object, passed in segment1 case 10 when waiting on the delay's
            // timeout subscription.
            _locations = new Microsoft.XLANGs.Core.CachedObject[] {
                    new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{6A6F9A31-52A6-48F2-8FC0-37F698726463}"))};
            // Runs last, receiving _serviceId after it and every table above have been assigned.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Setup shared by both constructors: it creates two segments, the root context and the
        // state-manager slots. Slot 1 of _stateMgrs stays null until segment0 case 1 creates the
        // scope context, so a cast of _stateMgrs[1] made before then yields null.
        private void ConstructorHelper() {
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            // Segment 0 runs segment0 and segment 1 runs segment1. Each delegate's array slot
            // matches the Index of the context whose InitialSegment returns it.
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1);
            this._Locks = 0L;
            // Creates a root context for each instance; it also serves as state manager 0.
            _rootContext = new __Timer_root_0(this);
            this._stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            this._stateMgrs[0] = _rootContext;
            // Runs after the segments, the root context and the state-manager array are in place.
            this.FinalConstruct();
        }
        
        // Constructor for an instance started in a session, with the tracker handed to the base
        // class.
        public Timer(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "Timer", tracker) {
            ConstructorHelper();
        }
        
        // Constructor taking a call index and a parent service; it runs the same setup as the
        // other constructor.
        public Timer(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "Timer") {
            ConstructorHelper();
        }
        
        // Returns null, as set in the static constructor.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }
        
        // Backed by a static field, so the setter affects all instances.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        // Always returns null; no convoy is declared.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }
        
        // Returns the static port table shared by all instances.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }
        
        // Builds a new table on each read, keyed by each port's Name, so adding or removing keys
        // leaves _portInfo untouched. If both ports had the same Name, the second entry would
        // overwrite the first.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable h = new System.Collections.Hashtable();
                h[_portInfo[0].Name] = _portInfo[0];
                h[_portInfo[1].Name] = _portInfo[1];
                return h;
            }
        }
        
        // This and the two properties below return new empty arrays: this service invokes, calls
        // or execs no other service.
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        // Returns one entry, describing the activating subscription on port 0. Its values 0, -1
        // and true parallel the arguments of StaticSubscriptionAttribute on the class.
        public static object[] StaticSubscriptionsInformation {
            get {
                return new object[] {
                        new object[] { _portInfo[0], 0, null, -1, true }};
            }
        }
        
        // Returns the static location table shared by all instances.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        // Returns the progress tables of both segments.
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
        
        // Root state context of an instance. Its initial and final segment are both segment 0, it
        // has no compensation segment, and it holds the wrapper that the activating receive draws
        // its subscription from.
        [System.SerializableAttribute()]
        public class __Timer_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            
            /// <summary>
            /// Set in segment0 case 0 and read in segment1 case 3 to get the activation
            /// subscription.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            public __Timer_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Timer") {
            }
            
            /// <summary>
            /// Returns 0, matching the _stateMgrs slot it occupies.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return  _service._segments[0];
                }
            }
            
            /// <summary>
            /// Returns the same segment as InitialSegment: segment0 both starts and finishes the
            /// instance.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return  _service._segments[0];
                }
            }
            
            /// <summary>
            /// Returns -1 because there is no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Runs the Finally cleanup and returns false; the model XML declares no exception
            /// handler.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        // Scope context for the process body, holding its two message variables. A new one is
        // created in segment0 case 1, and segment 1 runs within it.
        [System.SerializableAttribute()]
        public class __Timer_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Message received on StartTimer. It is set in case 3 of segment1 and released after
            /// the construct end event in case 18, since no later step reads it.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("InputMessage")]
            public __messagetype_LegacyRoleTimer_startRolesTimer __InputMessage;
            
            /// <summary>
            /// Message sent to the roles service. It is built in case 17 and released after the
            /// send end event in case 22.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("OutputMessage")]
            internal LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRoles_oneway __OutputMessage;
            
            public __Timer_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Timer") {
            }
            
            /// <summary>
            /// Returns 1, matching the _stateMgrs slot it is stored in.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }

            /// <summary>
            /// Returns true, so this scope's commit is combined with its parent's.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Segment 1 both starts and ends this scope.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return  _service._segments[1];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Same as the root context: runs Finally and returns false.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        // Outer segment of the instance. It creates the ports, the activation subscription wrapper
        // and the scope context, starts the scope, and returns Blocked with progress at 3. The
        // last step of segment1 calls PredecessorDone on this segment, and a later call to this
        // method starts at case 3 to clean up, commit and end the service. The fall-through gotos
        // let one call run several steps in a row.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Segment seg = _segments[0];
            Context ctx = (Context)_stateMgrs[0];
            __Timer_root_0 __rootCtx = (__Timer_root_0)_stateMgrs[0];
            // May be null on the first run, since slot 1 is only filled in case 1; casting null
            // does not throw.
            __Timer_1 __currentScopeCtx = (__Timer_1)_stateMgrs[1];
            switch(seg.Progress)
            {
                case 0:
                    
                    // Builds the port objects on each instance's first run. The first argument, 0
                    // or 1, matches each port's position in _portInfo.
                    LegacyRoleTimerPort = new LegacyRoleTimer.LegacyRoleTimerPortType(0, this);
                    UpdatePossibleLegacyRolesPort = new LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService(1, this); 
                    ctx.PrologueCompleted = true;
                    // Wraps the first activation subscription id together with the receive port;
                    // segment1 case 3 asks this wrapper for the subscription. ActivationSubGuids
                    // must hold at least one id here, or indexing [0] throws.
                    __rootCtx.__subWrapper0 = new SubscriptionWrapper(ActivationSubGuids[0], this.LegacyRoleTimerPort, this);
                    // After each step's work, PostProgressInc is given the next case number. When
                    // it returns false, the method returns Paused, and the stored progress decides
                    // which case a later call starts at.
                    if (!PostProgressInc(seg, ctx, 1))
                        return StopConditions.Paused;
                    // A caller that asks to stop at Initialized gets control back here, with the
                    // ports and subscription set up but the scope not yet created.
                    if ((stopOn & StopConditions.Initialized) != 0)
                        return StopConditions.Initialized;
                        
                goto case 1;
                case 1:
                    
                    // Creates a new scope context each time progress 1 runs and stores it in
                    // _stateMgrs[1], where segment1 reads it.
                    __currentScopeCtx = new LegacyRoleTimer.Timer.__Timer_1(this);
                _stateMgrs[1] = __currentScopeCtx;
                    if (!PostProgressInc(seg, ctx, 2))
                        return StopConditions.Paused;
                        
                goto case 2;
                case 2:
                    
                    // Starts the scope, whose InitialSegment is segment 1. Once progress has been
                    // given 3, the method returns Blocked, so this segment waits while the body
                    // runs.
                    __rootCtx.StartContext(seg, __currentScopeCtx);
                    if (!PostProgressInc(seg, ctx, 3))
                        return StopConditions.Paused;
                    return StopConditions.Blocked;
                    
                case 3:
                    
                    // Returns Blocked again if cleanup cannot finish yet; progress stays at 3, so
                    // the next run retries this call.
                    if (!__rootCtx.CleanupAndPrepareToCommit(seg))
                        return StopConditions.Blocked;
                    if (!PostProgressInc(seg, ctx, 4))
                        return StopConditions.Paused;
                        
                goto case 4;
                case 4:
                    
                    // Ends the instance in this order: the scope's Finally, then ServiceDone, then
                    // the root commit; the method then returns Completed.
                    __currentScopeCtx.Finally();
                    this.ServiceDone(seg, (Context)_stateMgrs[0]);
                    __rootCtx.OnCommit();
                    break;
            }
            return StopConditions.Completed;
        }
        
        // Body of the process, run within the scope context. It waits for the activating message,
        // posts a timeout of Duration minutes and waits for it, builds the output message with
        // Transform_2, and sends it. It fires start and end tracking events around each shape and
        // releases each message once its last use has been tracked. Steps that wait return Blocked
        // without a progress call, so they are retried on the next run; tracked steps call
        // PreProgressInc with their next case number before their work.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled as an out value in case 3 and again, for the timeout message, in case 10.
            Envelope __InputEnvelope__ = null;
            Segment seg = _segments[1];
            Context ctx = (Context)_stateMgrs[1];
            __Timer_root_0 __rootCtx = (__Timer_root_0)_stateMgrs[0];
            __Timer_1 __currentScopeCtx = (__Timer_1)_stateMgrs[1];
            // Each of these locals is assigned and used within a single case, because a run can
            // enter the switch at any case.
            EventData receiveEventData;
            LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRoles_oneway __tempVar20;
            EventData constructEventData;
            EventData sendEventData;
            switch(seg.Progress)
            {
                case 0:
                    
                    ctx.PrologueCompleted = true;
                    if (!PostProgressInc(seg, ctx, 1))
                        return StopConditions.Paused;
                        
                goto case 1;
                case 1:
                    
                    // PreProgressInc has already been given 2 before the event fires. Under a
                    // debugger the method then returns InBreakpoint, and the same pattern is
                    // repeated after every tracking event below.
                    if (!PreProgressInc(seg, ctx, 2))
                        return StopConditions.Paused;
                    // Body start event, using location 0 and Start|Body.
                    this.Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 2;
                case 2:
                    
                    if (!PreProgressInc(seg, ctx, 3))
                        return StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 3;
                case 3:
                    
                    // Returns Blocked until a message matching the activation subscription is
                    // available. No progress call has run in this case, so the next run repeats
                    // this check.
                    if (!LegacyRoleTimerPort.GetMessageId(__rootCtx.__subWrapper0.getSubscription(this), seg, __currentScopeCtx, out __InputEnvelope__))
                        return StopConditions.Blocked;
                    // Releases any earlier message object before replacing it, which keeps the
                    // reference counts balanced.
                    if (__currentScopeCtx.__InputMessage != null)
                        ctx.UnrefMessage(__currentScopeCtx.__InputMessage);
                    __currentScopeCtx.__InputMessage = new __messagetype_LegacyRoleTimer_startRolesTimer("InputMessage", __currentScopeCtx);
                    ctx.RefMessage(__currentScopeCtx.__InputMessage);
                    // Fills the new message from the received envelope, then closes the port and
                    // clears the field, because the port has no further receive.
                    LegacyRoleTimerPort.ReceiveMessage(0, __InputEnvelope__, __currentScopeCtx.__InputMessage, null, (Context)_stateMgrs[1], seg);
                    LegacyRoleTimerPort.Close(__currentScopeCtx, seg);
                    this.LegacyRoleTimerPort = null;
                    if (!PostProgressInc(seg, ctx, 4))
                        return StopConditions.Paused;
                        
                goto case 4;
                case 4:
                    
                    if (!PreProgressInc(seg, ctx, 5))
                        return StopConditions.Paused;
                    // Builds the receive end event here so it can carry the received message and
                    // the port name.
                    receiveEventData = new EventData(Operation.End | Operation.Receive);
                    receiveEventData.Messages.Add(__currentScopeCtx.__InputMessage);
                    receiveEventData.PortName = "LegacyRoleTimerPort";
                    this.Tracker.FireEvent(__eventLocations[2], receiveEventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 5;
                case 5:
                    
                    if (!PreProgressInc(seg, ctx, 6))
                        return StopConditions.Paused;
                    // Start of the first expression shape; its end event follows in case 7, with
                    // no work in between.
                    this.Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 6;
                case 6:
                    
                    if (!PostProgressInc(seg, ctx, 7))
                        return StopConditions.Paused;
                        
                goto case 7;
                case 7:
                    
                    if (!PreProgressInc(seg, ctx, 8))
                        return StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[4], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 8;
                case 8:
                    
                    if (!PreProgressInc(seg, ctx, 9))
                        return StopConditions.Paused;
                    // Start event of the delay shape, fired before the timeout is posted.
                    this.Tracker.FireEvent(__eventLocations[5], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 9;
                case 9:
                    
                    // Sets the deadline to UtcNow plus Duration minutes, reading the distinguished
                    // field and casting it to int for TimeSpan(hours, minutes, seconds). For
                    // Duration 30 read at 10:00 UTC, the deadline is 10:30 UTC; 1500 is accepted
                    // and gives 25 hours; 0 gives the current time. The returned id is kept in
                    // __timeout0__ for cases 10 and 11.
                    __timeout0__ = __currentScopeCtx.PostTimeout(DateTime.UtcNow.Add(new System.TimeSpan(0, (int)__currentScopeCtx.__InputMessage.part.GetDistinguishedField("Duration"), 0)));
                    if (!PostProgressInc(seg, ctx, 10))
                        return StopConditions.Paused;
                        
                goto case 10;
                case 10:
                    
                    // Looks up the subscription by the saved timeout id and returns Blocked until
                    // the timeout message arrives; the delay ends only when this succeeds.
                    if (!PortBase.GetMessageIdForSubscription(this.LookupSubscription(this.__timeout0__), seg, __currentScopeCtx, out __InputEnvelope__, _locations[0]))
                        return StopConditions.Blocked;
                    if (!PostProgressInc(seg, ctx, 11))
                        return StopConditions.Paused;
                        
                goto case 11;
                case 11:
                    
                    // Removes the timeout once it has fired, using the same id lookup.
                    this.DeleteTimeout(this.LookupSubscription(this.__timeout0__));
                    if (!PostProgressInc(seg, ctx, 12))
                        return StopConditions.Paused;
                        
                goto case 12;
                case 12:
                    
                    if (!PreProgressInc(seg, ctx, 13))
                        return StopConditions.Paused;
                    // End event of the delay shape.
                    this.Tracker.FireEvent(__eventLocations[6], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 13;
                case 13:
                    
                    if (!PreProgressInc(seg, ctx, 14))
                        return StopConditions.Paused;
                    // Start of the second expression shape, reusing the Start|Expression event
                    // data.
                    this.Tracker.FireEvent(__eventLocations[7], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 14;
                case 14:
                    
                    if (!PostProgressInc(seg, ctx, 15))
                        return StopConditions.Paused;
                        
                goto case 15;
                case 15:
                    
                    if (!PreProgressInc(seg, ctx, 16))
                        return StopConditions.Paused;
                    // End of the second expression shape, reusing the End|Expression event data.
                    this.Tracker.FireEvent(__eventLocations[8], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 16;
                case 16:
                    
                    if (!PreProgressInc(seg, ctx, 17))
                        return StopConditions.Paused;
                    // Start event of the construct shape.
                    this.Tracker.FireEvent(__eventLocations[9], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 17;
                case 17:
                    
                    // Builds the message in a temporary first and assigns it to __OutputMessage
                    // only after ApplyTransform returns. If the transform throws, the scope
                    // variable is left unchanged.
                    __tempVar20 = new LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRoles_oneway("OutputMessage", __currentScopeCtx);
                    // Transform_2 writes the LegacySystem part of the new message from the part of
                    // the input message; the output array comes first in the call and the input
                    // array second.
                    base.ApplyTransform(typeof(LegacyRoleTimer.Transform_2), new object[] {
                                __tempVar20.LegacySystem}, new object[] {
                                __currentScopeCtx.__InputMessage.part});
                    if (__currentScopeCtx.__OutputMessage != null)
                        ctx.UnrefMessage(__currentScopeCtx.__OutputMessage);
                    // Releases any old message, assigns the new one and adds a reference, the same
                    // pattern as the receive.
                    __currentScopeCtx.__OutputMessage = __tempVar20;
                    ctx.RefMessage(__currentScopeCtx.__OutputMessage);
                    // Marks construction complete before the construct end event is fired.
                    __currentScopeCtx.__OutputMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(seg, ctx, 18))
                        return StopConditions.Paused;
                        
                goto case 18;
                case 18:
                    
                    if (!PreProgressInc(seg, ctx, 19))
                        return StopConditions.Paused;
                    // The construct end event lists both the built message and its source.
                    constructEventData = new EventData(Operation.End | Operation.Construct);
                    constructEventData.Messages.Add(__currentScopeCtx.__OutputMessage);
                    constructEventData.Messages.Add(__currentScopeCtx.__InputMessage);
                    this.Tracker.FireEvent(__eventLocations[10], constructEventData, _stateMgrs[1].TrackDataStream);
                    // Releases the input message once it has been tracked; no later step reads it.
                    if (__currentScopeCtx != null && __currentScopeCtx.__InputMessage != null)
                    {
                        __currentScopeCtx.UnrefMessage(__currentScopeCtx.__InputMessage);
                        __currentScopeCtx.__InputMessage = null;
                    }
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 19;
                case 19:
                    
                    if (!PreProgressInc(seg, ctx, 20))
                        return StopConditions.Paused;
                    // Start event of the send shape.
                    this.Tracker.FireEvent(__eventLocations[11], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 20;
                case 20:
                    
                    // Returns Blocked until the scope can enter pending commit; the send runs only
                    // after this succeeds.
                    if (!__currentScopeCtx.PrepareToPendingCommit(seg))
                        return StopConditions.Blocked;
                    if (!PostProgressInc(seg, ctx, 21))
                        return StopConditions.Paused;
                        
                goto case 21;
                case 21:
                    
                    if (!PreProgressInc(seg, ctx, 22))
                        return StopConditions.Paused;
                    // The only progress value given in this case is 22, passed before the send, so
                    // a later run resumes at case 22 rather than this one. The port is closed and
                    // cleared right after, as it has no other send.
                    UpdatePossibleLegacyRolesPort.SendMessage(0, __currentScopeCtx.__OutputMessage, null, null, __currentScopeCtx, seg, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    UpdatePossibleLegacyRolesPort.Close(__currentScopeCtx, seg);
                    this.UpdatePossibleLegacyRolesPort = null;
                    // A caller that asks to stop on outgoing requests gets control right after the
                    // send, with the port already closed.
                    if ((stopOn & StopConditions.OutgoingRqst) != 0)
                        return StopConditions.OutgoingRqst;
                        
                goto case 22;
                case 22:
                    
                    if (!PreProgressInc(seg, ctx, 23))
                        return StopConditions.Paused;
                    // Send end event, carrying the output message and the port name.
                    sendEventData = new EventData(Operation.End | Operation.Send);
                    sendEventData.Messages.Add(__currentScopeCtx.__OutputMessage);
                    sendEventData.PortName = "UpdatePossibleLegacyRolesPort";
                    this.Tracker.FireEvent(__eventLocations[12], sendEventData, _stateMgrs[1].TrackDataStream);
                    // Releases the output message once it has been tracked.
                    if (__currentScopeCtx != null && __currentScopeCtx.__OutputMessage != null)
                    {
                        __currentScopeCtx.UnrefMessage(__currentScopeCtx.__OutputMessage);
                        __currentScopeCtx.__OutputMessage = null;
                    }
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 23;
                case 23:
                    
                    if (!PreProgressInc(seg, ctx, 24))
                        return StopConditions.Paused;
                    // Body end event, at location 13.
                    this.Tracker.FireEvent(__eventLocations[13], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return StopConditions.InBreakpoint;
                        
                goto case 24;
                case 24:
                    
                    // Returns Blocked if scope cleanup cannot finish yet; progress stays at 24, so
                    // the next run retries.
                    if (!__currentScopeCtx.CleanupAndPrepareToCommit(seg))
                        return StopConditions.Blocked;
                    if (!PostProgressInc(seg, ctx, 25))
                        return StopConditions.Paused;
                        
                goto case 25;
                case 25:
                    
                    if (!PreProgressInc(seg, ctx, 26))
                        return StopConditions.Paused;
                    // Commits the scope after cleanup has succeeded.
                    __currentScopeCtx.OnCommit();
                    
                goto case 26;
                case 26:
                    
                    // Marks this segment done and signals segment 0, whose case 3 then finishes
                    // the instance.
                    seg.SegmentDone();
                    _segments[0].PredecessorDone(this);
                    break;
            }
            return StopConditions.Completed;
        }
    }
}
