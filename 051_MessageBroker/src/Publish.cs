/*
 * Runs an orchestration service that starts when a one-way Publish message arrives on
 * WSHRChangePublishPort, reads an auth token from the message's SOAP.UserDefined context property,
 * and forwards the content through SecurityUtility.SecurityHelper as either an employee change or
 * a role change. segment0 runs in the root context: it creates the port and activation
 * subscription, starts the child context and blocks. segment1 runs in that child context: it
 * receives, decides, transforms and publishes, then commits and calls PredecessorDone so segment0
 * can resume and finish. Both segments are switch-based step machines keyed on a persisted
 * Progress value, and the static tables describe those steps to the runtime.
 */
namespace MessageBroker
{
	/// <summary>
	/// The attributes register the orchestration with the XLANGs runtime. The class implements the
	/// port type WSHRChangePublishPortType through a port named WSHRChangePublishPort. Its access
	/// is internal, and it is marked as not exportable to BPEL. StaticSubscriptionAttribute ties
	/// activation to operation 0 (Publish) on that port. The class derives from BTXService, so the
	/// runtime drives it by calling segment0 and segment1 through the delegates built in
	/// ConstructorHelper. It is sealed and carries no state beyond the port field, the static
	/// tables and the contexts it creates.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new global::Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new global::System.Type[] { typeof(global::MessageBroker.WSHRChangePublishPortType) }, new string[] { "WSHRChangePublishPort" }, new global::System.Type[] { null })]
	[global::Microsoft.XLANGs.BaseTypes.ServiceAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, global::Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eService)]
	[global::Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
	[global::Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "WSHRChangePublishPort", "Publish", -1, -1, true)]
	sealed internal class Publish : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		// service symbol information - type: OrchestrationDesigner
		const string _symInfo = @"
<XsymFile>
<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>b6d8f367-098b-42cf-8df1-34bfe11183e0</ShapeID>      
<children>                          
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>2f3a83db-a919-4487-85ca-6492eded1307</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Receive_Message</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>058ba0e1-0008-46e9-bf87-575227d4e620</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Expression_4</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>db7491e3-dee0-4947-8f1b-cd9606f5ffc8</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Expression_XPathNodeExists</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>6994208b-a673-4265-bd25-f436a5a8bd11</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Decide_1</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>DecisionBranchShape</shapeType>      <ShapeID>c085ace6-d4ed-4d51-92cd-bd01ae47e24f</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>Rule_EmployeeChangeExists</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>671ac3ce-44d3-4baa-9983-17291d8d34d9</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Expression_DebugEmployeeChange</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>f6a183ae-ff6b-4d52-9364-3c6715948eed</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ConstructOutputEmployeeMessage</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>TransformShape</shapeType>      <ShapeID>8bdfddf2-53e7-4ce3-96ff-bbc5118a1e61</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Transform_3</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>f26de382-3f68-47d3-87ca-fa1c12da2578</ShapeID>      <ParentLink>Transform_OutputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_2</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>868a44dd-e5d2-4e56-868f-688dc88e31e9</ShapeID>      <ParentLink>Transform_InputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_1</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>f297fcbb-a099-445b-9af6-ac43a0aa3475</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>b81f5bbd-cf30-4c40-9aea-8ead5298e6f1</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Expression_5</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>35a73106-d67f-462f-9843-aa5abfa77fee</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Expression_1</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DecisionBranchShape</shapeType>      <ShapeID>e34d39ea-9d03-44f4-a270-db6f831db9ba</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>Else</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>47d899df-704a-4904-b135-e46e7042b41a</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Expression_DebugRolesChange</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>78fa9804-5991-4baa-8823-6554578818ba</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ConstructOutputRolesMessage</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>TransformShape</shapeType>      <ShapeID>2f90ded2-6991-4120-abed-a7b440b4d7d7</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Transform_4</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>55245aca-2fa2-4900-8808-718774eed1ab</ShapeID>      <ParentLink>Transform_InputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_3</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>02fb7468-efa0-4372-93fd-8507295e7563</ShapeID>      <ParentLink>Transform_OutputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_4</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>4369bb5f-8764-4806-a6f4-97300999f930</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>673d6259-a5f7-4c4c-85d6-25a37266f2f6</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Expression_6</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>87fccf52-64e0-445d-9c5a-14ce18de1313</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Expression_2</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>6886fed4-64cf-4591-a009-fa46b2d6c0f7</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Expression_3</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ProcessFlow>
<Metadata>

<TrkMetadata>
<ActionName>'Publish'</ActionName><IsAtomic>0</IsAtomic><Line>303</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>
</TrkMetadata>

<TrkMetadata>
<Line>318</Line><Position>22</Position><ShapeID>'2f3a83db-a919-4487-85ca-6492eded1307'</ShapeID>
<Messages>
	<MsgInfo><name>InputMessage</name><part>part</part><schema>MessageBroker.HRChange</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>325</Line><Position>47</Position><ShapeID>'058ba0e1-0008-46e9-bf87-575227d4e620'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>332</Line><Position>47</Position><ShapeID>'db7491e3-dee0-4947-8f1b-cd9606f5ffc8'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>347</Line><Position>13</Position><ShapeID>'6994208b-a673-4265-bd25-f436a5a8bd11'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>350</Line><Position>51</Position><ShapeID>'671ac3ce-44d3-4baa-9983-17291d8d34d9'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>352</Line><Position>17</Position><ShapeID>'f6a183ae-ff6b-4d52-9364-3c6715948eed'</ShapeID>
<Messages>
	<MsgInfo><name>EmployeeChangeRequestMessage</name><part>EmployeeDetails</part><schema>MessageBroker.EmployeeChange.Reference+EmployeeChangeRequest</schema><direction>Out</direction></MsgInfo>
	<MsgInfo><name>InputMessage</name><part>part</part><schema>MessageBroker.HRChange</schema><direction>In</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>358</Line><Position>21</Position><ShapeID>'b81f5bbd-cf30-4c40-9aea-8ead5298e6f1'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>365</Line><Position>51</Position><ShapeID>'35a73106-d67f-462f-9843-aa5abfa77fee'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>370</Line><Position>51</Position><ShapeID>'47d899df-704a-4904-b135-e46e7042b41a'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>372</Line><Position>17</Position><ShapeID>'78fa9804-5991-4baa-8823-6554578818ba'</ShapeID>
<Messages>
	<MsgInfo><name>RolesChangeRequestMessage</name><part>RolesDetails</part><schema>MessageBroker.RoleChange.Reference+RoleChangeRequest</schema><direction>Out</direction></MsgInfo>
	<MsgInfo><name>InputMessage</name><part>part</part><schema>MessageBroker.HRChange</schema><direction>In</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>378</Line><Position>21</Position><ShapeID>'673d6259-a5f7-4c4c-85d6-25a37266f2f6'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>384</Line><Position>51</Position><ShapeID>'87fccf52-64e0-445d-9c5a-14ce18de1313'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>387</Line><Position>47</Position><ShapeID>'6886fed4-64cf-4591-a009-fa46b2d6c0f7'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>
</Metadata>
</XsymFile>";

		// service symbol information - type: OrchestrationDesigner
		const string _symODXML = @"
<?xml version='1.0' encoding='utf-8' standalone='yes'?>
<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>
    <om:Element Type='Module' OID='71d2d0c3-a4af-49e5-adc3-248ffbaafd47' LowerBound='1.1' HigherBound='107.1'>
        <om:Property Name='ReportToAnalyst' Value='True' />
        <om:Property Name='Name' Value='MessageBroker' />
        <om:Property Name='Signal' Value='False' />
        <om:Element Type='ServiceDeclaration' OID='190c22ac-edde-4ed2-9a3e-830e52aca9e8' ParentLink='Module_ServiceDeclaration' LowerBound='18.1' HigherBound='106.1'>
            <om:Property Name='InitializedTransactionType' Value='False' />
            <om:Property Name='IsInvokable' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='Publish' />
            <om:Property Name='Signal' Value='True' />
            <om:Element Type='VariableDeclaration' OID='e89c684f-c4f3-4fe5-9c00-cc58e6df9856' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='26.1' HigherBound='27.1'>
                <om:Property Name='InitialValue' Value='true' />
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.Boolean' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='bEmployeeChange' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='345b0df0-cd99-4864-ada6-01c0496b0ba8' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='27.1' HigherBound='28.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='System.Xml.XmlDocument' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='doc' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='22d6f9cd-4bfe-4ac8-9ae6-0c3d781b9884' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='28.1' HigherBound='29.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='sOperation' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='382ccb94-8200-49c0-9852-a2a93b3f4f02' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='29.1' HigherBound='30.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='authToken' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='8e5b2ce9-861c-4af7-8863-0d6009a846db' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='30.1' HigherBound='31.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='SecurityUtility.SecurityHelper' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='Utility' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='5378ab7c-47f6-41f6-824c-56d16ff8f1f1' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='23.1' HigherBound='24.1'>
                <om:Property Name='Type' Value='MessageBroker.HRChange' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='InputMessage' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='c0402fe1-0bb9-4491-af6b-52022f59cdcb' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='24.1' HigherBound='25.1'>
                <om:Property Name='Type' Value='MessageBroker.EmployeeChange.EmployeeChangeService_.EmployeeChange_request' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='EmployeeChangeRequestMessage' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='ee2dbe4b-d3b6-4ced-93de-3d071d972342' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='25.1' HigherBound='26.1'>
                <om:Property Name='Type' Value='MessageBroker.RoleChange.RoleChangeService_.RoleChange_request' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='RolesChangeRequestMessage' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='ServiceBody' OID='b6d8f367-098b-42cf-8df1-34bfe11183e0' ParentLink='ServiceDeclaration_ServiceBody'>
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='Receive' OID='2f3a83db-a919-4487-85ca-6492eded1307' ParentLink='ServiceBody_Statement' LowerBound='33.1' HigherBound='40.1'>
                    <om:Property Name='Activate' Value='True' />
                    <om:Property Name='PortName' Value='WSHRChangePublishPort' />
                    <om:Property Name='MessageName' Value='InputMessage' />
                    <om:Property Name='OperationName' Value='Publish' />
                    <om:Property Name='OperationMessageName' Value='Request' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Receive_Message' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='VariableAssignment' OID='058ba0e1-0008-46e9-bf87-575227d4e620' ParentLink='ServiceBody_Statement' LowerBound='40.1' HigherBound='47.1'>
                    <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;UserDefined Cookie&quot;);&#xD;&#xA;authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(authToken);&#xD;&#xA;&#xD;&#xA;//securityLayer = new SecurityLayer.SecurityHelper();&#xD;&#xA;//securityLayer.PublishEmployeeChange(InputMessage(SOAP.UserDefined), InputMessage);' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Expression_4' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
                <om:Element Type='VariableAssignment' OID='db7491e3-dee0-4947-8f1b-cd9606f5ffc8' ParentLink='ServiceBody_Statement' LowerBound='47.1' HigherBound='62.1'>
                    <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;Determining message contents&quot;);&#xD;&#xA;doc = (System.Xml.XmlDocument)InputMessage;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Checking for existence of HRChange&quot;);&#xD;&#xA;&#xD;&#xA;sOperation = xpath(InputMessage,&quot;string(//EmployeeDetails/Operation)&quot;);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(sOperation);&#xD;&#xA;&#xD;&#xA;bEmployeeChange = xpath(InputMessage,&quot;boolean(//EmployeeDetails/Operation)&quot;);&#xD;&#xA;System.Diagnostics.Debug.WriteLine(bEmployeeChange);&#xD;&#xA;&#xD;&#xA;// sURI = &quot;http://localhost:5000/SecurityServiceStub/SecurityServiceStub.asmx&quot;;&#xD;&#xA;// SecurityServiceStubPort(Microsoft.XLANGs.BaseTypes.Address) = sURI;&#xD;&#xA;// System.Diagnostics.Debug.WriteLine(sURI);' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Expression_XPathNodeExists' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='Decision' OID='6994208b-a673-4265-bd25-f436a5a8bd11' ParentLink='ServiceBody_Statement' LowerBound='62.1' HigherBound='102.1'>
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Decide_1' />
                    <om:Property Name='Signal' Value='False' />
                    <om:Element Type='DecisionBranch' OID='c085ace6-d4ed-4d51-92cd-bd01ae47e24f' ParentLink='ReallyComplexStatement_Branch' LowerBound='63.13' HigherBound='83.1'>
                        <om:Property Name='Expression' Value='bEmployeeChange == true' />
                        <om:Property Name='IsGhostBranch' Value='True' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Rule_EmployeeChangeExists' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='VariableAssignment' OID='671ac3ce-44d3-4baa-9983-17291d8d34d9' ParentLink='ComplexStatement_Statement' LowerBound='65.1' HigherBound='67.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;EmployeeChangeMessage&quot;);' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Expression_DebugEmployeeChange' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                        <om:Element Type='Construct' OID='f6a183ae-ff6b-4d52-9364-3c6715948eed' ParentLink='ComplexStatement_Statement' LowerBound='67.1' HigherBound='73.1'>
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='ConstructOutputEmployeeMessage' />
                            <om:Property Name='Signal' Value='True' />
                            <om:Element Type='Transform' OID='8bdfddf2-53e7-4ce3-96ff-bbc5118a1e61' ParentLink='ComplexStatement_Statement' LowerBound='70.1' HigherBound='72.1'>
                                <om:Property Name='ClassName' Value='MessageBroker.Transform_3' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Transform_3' />
                                <om:Property Name='Signal' Value='False' />
                                <om:Element Type='MessagePartRef' OID='f26de382-3f68-47d3-87ca-fa1c12da2578' ParentLink='Transform_OutputMessagePartRef' LowerBound='71.32' HigherBound='71.76'>
                                    <om:Property Name='MessageRef' Value='EmployeeChangeRequestMessage' />
                                    <om:Property Name='PartRef' Value='EmployeeDetails' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='MessagePartReference_2' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                                <om:Element Type='MessagePartRef' OID='868a44dd-e5d2-4e56-868f-688dc88e31e9' ParentLink='Transform_InputMessagePartRef' LowerBound='71.107' HigherBound='71.119'>
                                    <om:Property Name='MessageRef' Value='InputMessage' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='MessagePartReference_1' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                            </om:Element>
                            <om:Element Type='MessageRef' OID='f297fcbb-a099-445b-9af6-ac43a0aa3475' ParentLink='Construct_MessageRef' LowerBound='68.27' HigherBound='68.55'>
                                <om:Property Name='Ref' Value='EmployeeChangeRequestMessage' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Signal' Value='False' />
                            </om:Element>
                        </om:Element>
                        <om:Element Type='VariableAssignment' OID='b81f5bbd-cf30-4c40-9aea-8ead5298e6f1' ParentLink='ComplexStatement_Statement' LowerBound='73.1' HigherBound='80.1'>
                            <om:Property Name='Expression' Value='doc = (System.Xml.XmlDocument)EmployeeChangeRequestMessage.EmployeeDetails;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Calling PublishEmployeeChange&quot;);&#xD;&#xA;Utility.PublishEmployeeChange(authToken, EmployeeChangeRequestMessage);&#xD;&#xA;&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Expression_5' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                        <om:Element Type='VariableAssignment' OID='35a73106-d67f-462f-9843-aa5abfa77fee' ParentLink='ComplexStatement_Statement' LowerBound='80.1' HigherBound='82.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;Received response from EmployeeChange&quot;);' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Expression_1' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                    </om:Element>
                    <om:Element Type='DecisionBranch' OID='e34d39ea-9d03-44f4-a270-db6f831db9ba' ParentLink='ReallyComplexStatement_Branch'>
                        <om:Property Name='IsGhostBranch' Value='True' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Else' />
                        <om:Property Name='Signal' Value='False' />
                        <om:Element Type='VariableAssignment' OID='47d899df-704a-4904-b135-e46e7042b41a' ParentLink='ComplexStatement_Statement' LowerBound='85.1' HigherBound='87.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;RolesChangeMessage&quot;);' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Expression_DebugRolesChange' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                        <om:Element Type='Construct' OID='78fa9804-5991-4baa-8823-6554578818ba' ParentLink='ComplexStatement_Statement' LowerBound='87.1' HigherBound='93.1'>
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='ConstructOutputRolesMessage' />
                            <om:Property Name='Signal' Value='True' />
                            <om:Element Type='Transform' OID='2f90ded2-6991-4120-abed-a7b440b4d7d7' ParentLink='ComplexStatement_Statement' LowerBound='90.1' HigherBound='92.1'>
                                <om:Property Name='ClassName' Value='MessageBroker.Transform_4' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Transform_4' />
                                <om:Property Name='Signal' Value='True' />
                                <om:Element Type='MessagePartRef' OID='55245aca-2fa2-4900-8808-718774eed1ab' ParentLink='Transform_InputMessagePartRef' LowerBound='91.101' HigherBound='91.113'>
                                    <om:Property Name='MessageRef' Value='InputMessage' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='MessagePartReference_3' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                                <om:Element Type='MessagePartRef' OID='02fb7468-efa0-4372-93fd-8507295e7563' ParentLink='Transform_OutputMessagePartRef' LowerBound='91.32' HigherBound='91.70'>
                                    <om:Property Name='MessageRef' Value='RolesChangeRequestMessage' />
                                    <om:Property Name='PartRef' Value='RolesDetails' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='MessagePartReference_4' />
                                    <om:Property Name='Signal' Value='False' />
                                </om:Element>
                            </om:Element>
                            <om:Element Type='MessageRef' OID='4369bb5f-8764-4806-a6f4-97300999f930' ParentLink='Construct_MessageRef' LowerBound='88.27' HigherBound='88.52'>
                                <om:Property Name='Ref' Value='RolesChangeRequestMessage' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Signal' Value='False' />
                            </om:Element>
                        </om:Element>
                        <om:Element Type='VariableAssignment' OID='673d6259-a5f7-4c4c-85d6-25a37266f2f6' ParentLink='ComplexStatement_Statement' LowerBound='93.1' HigherBound='99.1'>
                            <om:Property Name='Expression' Value='doc = (System.Xml.XmlDocument)RolesChangeRequestMessage.RolesDetails;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(doc.OuterXml);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Debug.WriteLine(&quot;Calling PublishEmployeeChange&quot;);&#xD;&#xA;Utility.PublishRolesChange(authToken, RolesChangeRequestMessage);&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Expression_6' />
                            <om:Property Name='Signal' Value='False' />
                        </om:Element>
                        <om:Element Type='VariableAssignment' OID='87fccf52-64e0-445d-9c5a-14ce18de1313' ParentLink='ComplexStatement_Statement' LowerBound='99.1' HigherBound='101.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;Received response from RolesChange&quot;);&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Expression_2' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                    </om:Element>
                </om:Element>
                <om:Element Type='VariableAssignment' OID='6886fed4-64cf-4591-a009-fa46b2d6c0f7' ParentLink='ServiceBody_Statement' LowerBound='102.1' HigherBound='104.1'>
                    <om:Property Name='Expression' Value='System.Diagnostics.Debug.WriteLine(&quot;Message Broker Publish sucessfull&quot;);' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Expression_3' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='5b6b37b2-3659-48c1-8b91-dd1c4f57a7d9' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='21.1' HigherBound='23.1'>
                <om:Property Name='PortModifier' Value='Implements' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='23' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='MessageBroker.WSHRChangePublishPortType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='WSHRChangePublishPort' />
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='LogicalBindingAttribute' OID='041dbd9b-aadc-4156-abbd-68c73e010f1c' ParentLink='PortDeclaration_CLRAttribute' LowerBound='21.1' HigherBound='22.1'>
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='PortType' OID='656d06a3-bb35-4e5a-86c3-210a17b7d54a' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>
            <om:Property Name='Synchronous' Value='True' />
            <om:Property Name='TypeModifier' Value='Public' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='WSMessageBrokerPortType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='6fd3ac96-756c-4824-aa73-82ded566103e' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>
                <om:Property Name='OperationType' Value='RequestResponse' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='Publish' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='da799082-c4be-4289-90ad-4fa4427ffb35' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.21'>
                    <om:Property Name='Ref' Value='MessageBroker.HRChange' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
                <om:Element Type='MessageRef' OID='36cd4a98-c4b9-47d5-9205-f8a40c24fd6b' ParentLink='OperationDeclaration_ResponseMessageRef' LowerBound='8.23' HigherBound='8.35'>
                    <om:Property Name='Ref' Value='MessageBroker.SecurityStub' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Response' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='PortType' OID='019bf3e2-4cd7-443c-a52e-ae6c2e3de8c2' ParentLink='Module_PortType' LowerBound='11.1' HigherBound='18.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Public' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='WSHRChangePublishPortType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='4c966e6b-9763-4f56-a45c-fac8e677a51f' ParentLink='PortType_OperationDeclaration' LowerBound='13.1' HigherBound='17.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='Publish' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='b89b0871-04cb-4782-80ec-ed2204c6bce5' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='15.13' HigherBound='15.21'>
                    <om:Property Name='Ref' Value='MessageBroker.HRChange' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";

		// The body proxy is empty and serves only as a carrier for CallCompensationAttribute. That
		// attribute declares, with eNone and two empty name arrays, that the service calls no
		// compensation on any scope. The runtime can read this statically without executing any
		// orchestration code.
		[global::Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
		public static void __bodyProxy() {
		}

		// These static flags match the class attributes. Access is eInternal, consistent with
		// ServiceAttribute. __execable is false, so the runtime does not treat this service as a
		// target that other orchestrations may start with exec. ExecedServicesTypes below is empty
		// for the same reason.
		public static readonly global::Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
		public static readonly bool __execable = false;

		// The service identity is computed once per type by hashing typeof(Publish). The result
		// depends only on the type, so it is identical for every instance and across processes. It
		// is NonSerialized because it is static and can be rebuilt from the type, rather than
		// stored with each dehydrated instance.
		[global::System.NonSerialized]
		private static global::System.Guid _serviceId = global::Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(global::MessageBroker.Publish));

		// Static accessor for the type-level identity. The static constructor uses the same Guid
		// as the key when it calls CacheStaticState.
		public static global::System.Guid UUID {
			get { return _serviceId; }
		}

		// Instance-level view of the same Guid. Every instance of Publish reports the identity of
		// the type, not a per-instance value.
		public override global::System.Guid ServiceId {
			get { return UUID; }
		}

		#region ContextInherited Port Definitions

		// port instance holding port information
		[global::Microsoft.XLANGs.Core.UserVariable("WSHRChangePublishPort")]
		[global::Microsoft.XLANGs.BaseTypes.Port(global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[global::Microsoft.XLANGs.BaseTypes.LogicalBinding()]
		internal global::MessageBroker.WSHRChangePublishPortType WSHRChangePublishPort;

		// port information describing port
		public static global::Microsoft.XLANGs.Core.PortInfo[] _portInfo = 
		{ 
			new global::Microsoft.XLANGs.Core.PortInfo(
				// operations array
				new global::Microsoft.XLANGs.Core.OperationInfo[] {
					global::MessageBroker.WSHRChangePublishPortType.Publish
				},
				typeof(global::MessageBroker.Publish).GetField("WSHRChangePublishPort", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				global::Microsoft.XLANGs.BaseTypes.Polarity.implements, 
				false,
				global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(global::MessageBroker.Publish), "WSHRChangePublishPort"), 
				null
			)
		 };

		// The runtime supplies the activation subscription Guids through this setter, and the
		// getter returns the static array. segment0 reads element 0 when it builds __subWrapper0.
		// The array must be set before segment0's case 0 runs, or that index access fails.
		protected override global::System.Guid[] ActivationSubGuids {
			get { return _activationSubIds; }
			set { _activationSubIds = value; }
		}

		// Always true: an incoming message creates each instance through the activating receive in
		// segment1 (case 3), never an explicit call from another service.
		protected override bool HasActivation {
			get { return true; }
		}

		// This is static and NonSerialized, so it is shared by all instances of the type and is
		// not persisted with an instance. Only the ActivationSubGuids setter fills it.
		[global::System.NonSerialized]
		private static global::System.Guid[] _activationSubIds;

		// .Net Type of service's correlation types
		private static global::Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;

		// Returns the static _correlationTypes, which is null because the service declares no
		// correlation sets. The single receive is the activating one and needs no correlation to
		// find its instance.
		public override global::Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
			get { return _correlationTypes; }
		}

		// Static and NonSerialized, and null until the runtime assigns it through ConvoySetGuids.
		// No convoy is declared, which StaticConvoySetInformation also reflects by returning null.
		[global::System.NonSerialized]
		private static global::System.Guid[] _convoySetIds = null;

		// The setter writes the static field, so a value assigned here is seen by every instance
		// of the type.
		public override global::System.Guid[] ConvoySetGuids {
			get { return _convoySetIds; }
			set { _convoySetIds = value; }
		}

		// Returns null because the single activating receive takes part in no convoy.
		public static object[] StaticConvoySetInformation {
			get { 
				return null;
				}
		}

		// Exposes the static one-element _portInfo array, whose only entry describes
		// WSHRChangePublishPort with its single Publish operation and the reflected instance field
		// that holds the live port.
		public override global::Microsoft.XLANGs.Core.PortInfo[] PortInformation {
			get { return _portInfo; }
		}

		// Builds a fresh Hashtable on each call, keyed by port name. With one port it holds
		// exactly one pair, the name of _portInfo[0] mapped to _portInfo[0]. Callers can mutate
		// the table they receive without affecting _portInfo.
		public static global::System.Collections.Hashtable PortsInformation {
			get { 
				System.Collections.Hashtable ht = new System.Collections.Hashtable();
				ht[_portInfo[0].Name] = _portInfo[0];
				return ht;
				}
		}
		#endregion

		#region Invoked Service Definitions
		// Testability - Invoked or Called Services and Transaction
		public static System.Type[] InvokedServicesTypes{
			// Returns a new empty array on every call because the orchestration invokes no other
			// orchestrations.
			get { 
				System.Type[] val = {
				};
				return val;
				}
		}
		// Testability - Invoked or Called Services and Transaction
		public static System.Type[] CalledServicesTypes{
			// Returns a new empty array on every call because the orchestration calls no other
			// orchestrations synchronously.
			get { 
				System.Type[] val = {
				};
				return val;
				}
		}
		#endregion

		#region Execed Service Definitions
		// Testability - Exec'd Services
		public static System.Type[] ExecedServicesTypes{
			// Returns a new empty array on every call because no orchestrations are started by
			// exec.
			get { 
				System.Type[] val = {
				};
				return val;
				}
		}
		#endregion

		#region StaticSubscriptionsInformation Definitions

		// Describes the static subscriptions of the service. There is one inner entry, whose
		// fields are annotated inline: the port, operation index 0, no predicate filter, service
		// type id -1, and a service-level flag of true. Any message reaching Publish on this port
		// can activate a new instance. The array is rebuilt on each call.
		public static object[] StaticSubscriptionsInformation
		{
			get 
			{ 
				object[] val = {
					new object[]{
						_portInfo[0], 
						0, //operation: Publish
						null, // PredicateExpression
						-1, // servicetypeid
						true, // Service Level
						},
				};
				return val;
			}
		}
		#endregion StaticSubscriptionsInformation Definitions

		#region Event Definitions

		// Returns the shared static location table that Tracker.FireEvent indexes throughout
		// segment1.
		public override global::Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
			get { return __eventLocations; }
		}

		// Tracking locations, indexed 0 to 27. Most entries come in pairs for one shape, with true
		// for start and false for end. For example, index 9 and index 10 bracket the first
		// expression in the employee branch (cases 27 and 29). Entries 0 and 3 are the body start
		// and end fired in cases 1 and 62. Entry 8 and entry 25 open and close the decision.
		// Changing the order shifts every FireEvent index in segment1.
		public static global::Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new global::Microsoft.XLANGs.RuntimeTypes.Location[] 
		{ 
			new global::Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(1, "2f3a83db-a919-4487-85ca-6492eded1307", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(2, "2f3a83db-a919-4487-85ca-6492eded1307", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(4, "058ba0e1-0008-46e9-bf87-575227d4e620", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(5, "058ba0e1-0008-46e9-bf87-575227d4e620", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(6, "db7491e3-dee0-4947-8f1b-cd9606f5ffc8", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(7, "db7491e3-dee0-4947-8f1b-cd9606f5ffc8", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(8, "6994208b-a673-4265-bd25-f436a5a8bd11", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(9, "671ac3ce-44d3-4baa-9983-17291d8d34d9", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(10, "671ac3ce-44d3-4baa-9983-17291d8d34d9", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(11, "f6a183ae-ff6b-4d52-9364-3c6715948eed", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(12, "f6a183ae-ff6b-4d52-9364-3c6715948eed", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(13, "b81f5bbd-cf30-4c40-9aea-8ead5298e6f1", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(14, "b81f5bbd-cf30-4c40-9aea-8ead5298e6f1", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(15, "35a73106-d67f-462f-9843-aa5abfa77fee", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(16, "35a73106-d67f-462f-9843-aa5abfa77fee", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(17, "47d899df-704a-4904-b135-e46e7042b41a", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(18, "47d899df-704a-4904-b135-e46e7042b41a", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(19, "78fa9804-5991-4baa-8823-6554578818ba", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(20, "78fa9804-5991-4baa-8823-6554578818ba", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(21, "673d6259-a5f7-4c4c-85d6-25a37266f2f6", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(22, "673d6259-a5f7-4c4c-85d6-25a37266f2f6", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(23, "87fccf52-64e0-445d-9c5a-14ce18de1313", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(24, "87fccf52-64e0-445d-9c5a-14ce18de1313", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(25, "6994208b-a673-4265-bd25-f436a5a8bd11", 1, false),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(26, "6886fed4-64cf-4591-a009-fa46b2d6c0f7", 1, true),
			new global::Microsoft.XLANGs.RuntimeTypes.Location(27, "6886fed4-64cf-4591-a009-fa46b2d6c0f7", 1, false)
		 };

		// Operation kinds for tracking, used as the second FireEvent argument: 0 is body start, 1
		// receive start, 2 expression start, 3 expression end, 4 decision start, 5 construct
		// start, 6 decision end, 7 body end. Receive end and construct end are not listed because
		// segment1 builds those EventData objects itself, so it can attach the messages involved.
		public static global::Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData[] 
		{ 
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.If),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.If),
			new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body)
		 };

		// Has five entries, one for each progress value 0 to 4 of segment0. Progress 3 and 4,
		// where segment0 resumes to commit after the body, map to location 3, the body-end
		// location.
		public static int[] __progressLocation0 = new int[] { 0, 0, 0, 3, 3 };

		// Has 66 entries, one for each progress value 0 to 65 of segment1. Each entry lines up
		// with the tracking location reached at that step. For example, progress 31 maps to 11,
		// the construct-start location fired by case 30, and progress 42 maps back to 8, the
		// decision. The length must stay in step with the case labels of segment1.
		public static int[] __progressLocation1 = new int[] { 0, 0, 1, 1, 2, 2, 2, 2, 2, 2, 4, 4, 5, 5, 5, 6, 6, 7, 7, 7, 7, 7, 7, 7, 7, 8, 8, 9, 9, 10, 11, 11, 12, 13, 13, 14, 14, 14, 14, 15, 15, 16, 8, 17, 17, 18, 19, 19, 20, 21, 21, 22, 22, 22, 22, 23, 23, 24, 25, 26, 26, 27, 3, 3, 3, 3 };

		// Indexed by segment number, so element 0 serves segment0 and element 1 serves segment1,
		// the same order as _segments.
		public static int[][] __progressLocations = new int[][] {
				__progressLocation0, __progressLocation1 
			};

		// Hands the runtime the per-segment progress-to-location tables defined above.
		public override int[][] ProgressLocations {
			get { return __progressLocations; }
		}
		#endregion Event Definitions

		// Runs once per type, before any instance exists. It caches the static state under the
		// hashed _serviceId. Since _serviceId is initialised by its field initializer first, the
		// key is already computed when this runs.
		static Publish()
		{
			global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
		}

		// Instance flag that starts false. Nothing in this class sets it, and __execable is false.
		internal bool IsExeced = false;

		// Constructor for a top-level instance created by the runtime for a session, with a
		// tracker for events. The service name "Publish" passed to the base must match the name
		// used by both contexts. All per-instance setup is shared through ConstructorHelper.
		public Publish(global::System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
				base(instanceId, session, "Publish", tracker)
		{
			this.ConstructorHelper();
		}

		// Constructor for an instance started by a parent service with a call index. It passes no
		// tracker of its own and otherwise performs the same ConstructorHelper setup as the
		// top-level constructor.
		public Publish(int callIndex, global::System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
				base(callIndex, instanceId, parent, "Publish")
		{
			this.ConstructorHelper();
		}

		// Builds per-instance runtime structures in a fixed order. Segment 0 wraps segment0 and
		// segment 1 wraps segment1, each with its own index. No locks are taken. The root context
		// becomes state manager 0. Slot 1 of _stateMgrs stays null until segment0's case 1 creates
		// __Publish_1, so segment1 must not run before that. FinalConstruct is called last, after
		// the segments and state managers exist.
		private void ConstructorHelper()
		{
			_segments = new global::Microsoft.XLANGs.Core.Segment[]{new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0), new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1)};
			_Locks = 0;
			_rootContext = new __Publish_root_0(this);
			_stateMgrs = new global::Microsoft.XLANGs.Core.IStateManager[2];
			_stateMgrs[0] = _rootContext;
			this.FinalConstruct();
		}

		// Root scope of the service. It is state manager 0 and runs segment 0 both initially and
		// finally. It owns __subWrapper0, the activation subscription that segment1 reads in case
		// 3. It is Serializable so its state can be persisted with the instance.
		[global::System.Serializable]
		public class __Publish_root_0 : global::Microsoft.XLANGs.Core.ServiceContext
		{
			/// <summary>
			/// Created in segment0's case 0 from ActivationSubGuids[0] and the port. segment1 calls
			/// getSubscription on it to obtain the message for the activating receive.
			/// </summary>
			internal global::Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

			/// <summary>
			/// Binds the context to its service under the name "Publish", the same name the service
			/// constructors pass to the base.
			/// </summary>
			public __Publish_root_0(global::Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Publish")
			{
			}

			/// <summary>
			/// Matches this context's slot in _stateMgrs (0). segment0 and segment1 both rely on
			/// that slot to find the root.
			/// </summary>
			public override int Index {
				get { return 0; }
			}

			/// <summary>
			/// The root scope begins and ends in segment 0. segment0 both starts the child scope
			/// and, once resumed, commits the service.
			/// </summary>
			public override global::Microsoft.XLANGs.Core.Segment InitialSegment {
				get { return _service._segments[(int) 0]; }
			}

			public override global::Microsoft.XLANGs.Core.Segment FinalSegment {
				get { return _service._segments[(int) 0]; }
			}

			/// <summary>
			/// -1 marks that the root scope has no compensation segment, which agrees with
			/// CallCompensationAttribute eNone on __bodyProxy.
			/// </summary>
			public override int CompensationSegment {
				get { return -1; }
			}

			/// <summary>
			/// On an error in the root scope, Finally runs first to release the scope's resources.
			/// Returning false reports that the error is not handled here.
			/// </summary>
			public override bool OnError() {
				this.Finally();
				return false;
			}
		}

		// Child scope that holds every orchestration variable and message for the body, and is
		// state manager 1. segment1 keeps all its working state in these fields so that a paused
		// or dehydrated instance can resume at its recorded progress with the values intact. It
		// handles errors through ExceptionHandlingContext.
		[global::System.Serializable]
		public class __Publish_1 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("InputMessage")]
			public __messagetype_MessageBroker_HRChange __InputMessage;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("EmployeeChangeRequestMessage")]
			internal global::MessageBroker.EmployeeChange.EmployeeChangeService_.EmployeeChange_request __EmployeeChangeRequestMessage;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("RolesChangeRequestMessage")]
			internal global::MessageBroker.RoleChange.RoleChangeService_.RoleChange_request __RolesChangeRequestMessage;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("bEmployeeChange")]
			internal bool __bEmployeeChange;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("doc")]
			internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("sOperation")]
			internal string __sOperation;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("authToken")]
			internal string __authToken;

			// variable descriptor
			[global::Microsoft.XLANGs.Core.UserVariable("Utility")]
			internal global::SecurityUtility.SecurityHelper __Utility;

			/// <summary>
			/// Created only in segment0's case 1 and stored in _stateMgrs[1] before StartContext
			/// runs it.
			/// </summary>
			public __Publish_1(global::Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Publish")
			{
			}

			/// <summary>
			/// Index 1 matches this context's slot in _stateMgrs. segment1 casts _stateMgrs[1] to
			/// this type for both __context0 and __context1.
			/// </summary>
			public override int Index {
				get { return 1; }
			}

			/// <summary>
			/// True, so when this scope commits it combines its commit with the parent root scope
			/// instead of committing separately.
			/// </summary>
			public override bool CombineParentCommit {
				get { return true; }
			}

			/// <summary>
			/// The child scope runs entirely inside segment 1, from the variable defaults in case 0
			/// to SegmentDone in case 65.
			/// </summary>
			public override global::Microsoft.XLANGs.Core.Segment InitialSegment {
				get { return _service._segments[(int) 1]; }
			}

			public override global::Microsoft.XLANGs.Core.Segment FinalSegment {
				get { return _service._segments[(int) 1]; }
			}

			/// <summary>
			/// -1 marks that the child scope has no compensation segment.
			/// </summary>
			public override int CompensationSegment {
				get { return -1; }
			}

			/// <summary>
			/// Like the root context, this runs Finally on error and returns false, so the error is
			/// not handled here and goes up to the parent scope.
			/// </summary>
			public override bool OnError() {
				this.Finally();
				return false;
			}
		}

		// Drives the root scope as a resumable step machine. Each PostProgressInc records the next
		// case before moving on, and a false result stops with Paused, so a later call re-enters
		// at the saved case. Cases 0 to 2 prepare the instance and start the body, then return
		// Blocked. Cases 3 and 4 run only after segment1 calls PredecessorDone, and they commit
		// and end the service.
		public global::Microsoft.XLANGs.Core.StopConditions segment0(global::Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			// Both __context0 and __rootContext come from _stateMgrs[0], so progress for this
			// segment is recorded against the root context. __context1 is read from slot 1, which
			// is still null on the first pass until case 1 fills it.
			global::Microsoft.XLANGs.Core.Segment __segment0 = _segments[(int) 0];
			global::Microsoft.XLANGs.Core.Context __context0 = (global::Microsoft.XLANGs.Core.Context) _stateMgrs[0];
			__Publish_1 __context1 = (__Publish_1) _stateMgrs[1];
			__Publish_root_0 __rootContext = (__Publish_root_0) _stateMgrs[0];
			switch(__segment0.Progress)
			{
				// Binds the port instance to this service and marks the root prologue complete. It
				// then creates the activation subscription from ActivationSubGuids[0] so segment1
				// can receive. If the caller asked to stop at Initialized, the method returns
				// there, and a later call resumes at case 1.
				case 0:
					this.WSHRChangePublishPort = new global::MessageBroker.WSHRChangePublishPortType(0, this);
					__context0.PrologueCompleted = true;
					__rootContext.__subWrapper0 = new global::Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], this.WSHRChangePublishPort, this);
					if ( ! PostProgressInc(__segment0, __context0, 1) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					if ( (stopOn & global::Microsoft.XLANGs.Core.StopConditions.Initialized) == 0 )
						goto case 1;
					return global::Microsoft.XLANGs.Core.StopConditions.Initialized;
				// Creates the child scope and stores it in slot 1 before case 2 starts it.
				// segment1 casts that slot, so this order must be kept.
				case 1:
					__context1 = new __Publish_1(this);
					_stateMgrs[1] = __context1;
					if ( !PostProgressInc(__segment0, __context0, 2) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 2;
				// Starts the child scope, which schedules segment1, and then returns Blocked. The
				// root waits here until segment1 reaches its case 65 and calls PredecessorDone on
				// this segment.
				case 2:
					__rootContext.StartContext(__segment0, __context1);
					if ( ! PostProgressInc(__segment0, __context0, 3) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
				// After the body finishes, the root tries to clean up and prepare to commit. If
				// that is not yet possible it returns Blocked, and the next call retries at this
				// case because progress was not advanced.
				case 3:
					if ( ! __rootContext.CleanupAndPrepareToCommit(__segment0) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if ( !PostProgressInc(__segment0, __context0, 4) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;
				// Ends the service in a fixed order: Finally on the child scope, ServiceDone for
				// the root context, then OnCommit on the root. After this the switch breaks and
				// the method reports Completed.
				case 4:
					__context1.Finally();
					this.ServiceDone( __segment0, (global::Microsoft.XLANGs.Core.Context) _stateMgrs[0] );
					__rootContext.OnCommit();
					break;
			}
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}

		// Runs the orchestration body inside the child scope as a resumable step machine. Each
		// case does one piece of work or fires one tracking event. PreProgressInc or
		// PostProgressInc moves the saved progress to the next case, and a false result stops with
		// Paused. When IsDebugged is set, the method stops with InBreakpoint after the event. The
		// decision at case 26 splits into the employee branch (27 to 42) or the roles branch (43
		// to 57), and both rejoin at case 58.
		public global::Microsoft.XLANGs.Core.StopConditions segment1(global::Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			// Holds the result of the decision test in case 26. It is a local because the branch
			// target is saved as progress before the jump, so the value is not needed again after
			// a pause.
			bool xlangConditionVal127;
			// Receives the envelope from GetMessageId in case 3. ReceiveMessage uses it in the
			// same case, so it does not need to outlive a pause.
			global::Microsoft.XLANGs.Core.Envelope __rcvEnv0 = null;
			global::Microsoft.XLANGs.Core.Segment __segment1 = _segments[(int) 1];
			// __context0 and __context1 are the same object, taken from _stateMgrs[1], so this
			// segment records its progress against the child scope. __rootContext is used only in
			// case 3 to reach the activation subscription.
			global::Microsoft.XLANGs.Core.Context __context0 = (global::Microsoft.XLANGs.Core.Context) _stateMgrs[1];
			__Publish_1 __context1 = (__Publish_1) _stateMgrs[1];
			__Publish_root_0 __rootContext = (__Publish_root_0) _stateMgrs[0];
			switch(__segment1.Progress)
			{
				// Sets every scope variable to its type default before anything else runs.
				// InputMessage and the two request messages are left unassigned here; case 3 and
				// the construct steps fill them. Cases 5 to 9 then assign the declared initial
				// values.
				case 0:
					__context1.__bEmployeeChange = false;
					__context1.__doc = new global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
					__context1.__sOperation = null;
					__context1.__authToken = null;
					__context1.__Utility = null;
					__context0.PrologueCompleted = true;
					if ( !PostProgressInc(__segment1, __context0, 1) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 1;
				// Fires the body-start tracking event (location 0) once the variables exist.
				case 1:
					if ( ! PreProgressInc(__segment1, __context0, 2) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[0],__eventData[0], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 2;
				// Fires the receive-start event for the activating receive shape (location 1).
				case 2:
					if ( ! PreProgressInc(__segment1, __context0, 3) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[1],__eventData[1], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 3;
				// Asks the port for the message matched by the activation subscription and returns
				// Blocked if none is available yet. Any previous InputMessage is unreferenced
				// before a new one is created, referenced and filled by ReceiveMessage. The port
				// is then closed and its field set to null, so this instance receives only once.
				case 3:
					if ( !WSHRChangePublishPort.GetMessageId(__rootContext.__subWrapper0.getSubscription(this), __segment1, __context1, out __rcvEnv0) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if ( __context1.__InputMessage != null ) 
						__context1.UnrefMessage(__context1.__InputMessage);
					__context1.__InputMessage = new __messagetype_MessageBroker_HRChange("InputMessage", __context1);
					__context1.RefMessage( __context1.__InputMessage );
					WSHRChangePublishPort.ReceiveMessage(0, __rcvEnv0, __context1.__InputMessage, null, (global::Microsoft.XLANGs.Core.Context) _stateMgrs[1], __segment1);
					WSHRChangePublishPort.Close(__context1, __segment1);
					this.WSHRChangePublishPort = null;
					if ( ! PostProgressInc(__segment1, __context0, 4) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 4;
				// Builds its own receive-end event data rather than using __eventData. It attaches
				// InputMessage and the port name so that tracking records which message arrived
				// and on which port.
				case 4:
					if ( ! PreProgressInc(__segment1, __context0, 5) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					global::Microsoft.XLANGs.RuntimeTypes.EventData __rcvEventData0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
					__rcvEventData0.Messages.Add(__context1.__InputMessage);
					__rcvEventData0.PortName = "WSHRChangePublishPort";
					Tracker.FireEvent(__eventLocations[2], __rcvEventData0, ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 5;
				// Assigns the declared initial value true. Case 23 always overwrites it before the
				// decision reads it in case 26.
				case 5:
					__context1.__bEmployeeChange = true;
					if ( ! PostProgressInc(__segment1, __context0, 6) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 6;
				// Gives doc an empty XmlDocument, replacing the empty proxy created in case 0.
				// Cases 18, 34 and 50 later point it at message content.
				case 6:
					__context1.__doc.UnderlyingXmlDocument = new global::System.Xml.XmlDocument();
					if ( ! PostProgressInc(__segment1, __context0, 7) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;
				case 7:
					__context1.__sOperation = "";
					if ( ! PostProgressInc(__segment1, __context0, 8) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 8;
				// Sets the string initial values. authToken is empty until case 13 reads the real
				// value from the message context.
				case 8:
					__context1.__authToken = "";
					if ( ! PostProgressInc(__segment1, __context0, 9) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 9;
				// Creates the SecurityHelper that both branches use to publish. Its default
				// constructor runs here, once per instance, after the message has been received.
				case 9:
					__context1.__Utility = new global::SecurityUtility.SecurityHelper();
					if ( ! PostProgressInc(__segment1, __context0, 10) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 10;
				// Cases 10 to 12 fire the start (location 4) and end (location 5) tracking events
				// for the first expression shape, with no work between them.
				case 10:
					if ( ! PreProgressInc(__segment1, __context0, 11) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[4],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 11;
				case 11:
					if ( ! PostProgressInc(__segment1, __context0, 12) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 12;
				case 12:
					if ( ! PreProgressInc(__segment1, __context0, 13) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[5],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 13;
				// Reads the SOAP.UserDefined context property of the received message and casts it
				// to string to get authToken. Both publish calls later pass this token along with
				// the request message, so the token must be read before either branch runs.
				case 13:
					__context1.__authToken = (string) __context1.__InputMessage.GetPropertyValueThrows(typeof(global::SOAP.UserDefined));
					if ( ! PostProgressInc(__segment1, __context0, 14) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 14;
				case 14:
					if ( ! PostProgressInc(__segment1, __context0, 15) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 15;
				// Cases 15 to 17 fire start and end tracking events (locations 6 and 7) for the
				// second expression shape, before its statements run in cases 18 to 23.
				case 15:
					if ( ! PreProgressInc(__segment1, __context0, 16) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[6],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 16;
				case 16:
					if ( ! PostProgressInc(__segment1, __context0, 17) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 17;
				case 17:
					if ( ! PreProgressInc(__segment1, __context0, 18) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[7],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 18;
				// Points doc at the XmlDocument content of the received part, which lets later
				// steps work with the raw XML of the HR change.
				case 18:
					__context1.__doc.UnderlyingXmlDocument = __context1.__InputMessage.part.TypedValue;
					if ( ! PostProgressInc(__segment1, __context0, 19) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 19;
				case 19:
					if ( ! PostProgressInc(__segment1, __context0, 20) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 20;
				case 20:
					if ( ! PostProgressInc(__segment1, __context0, 21) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 21;
				// Evaluates the XPath string() of the first EmployeeDetails/Operation element
				// found anywhere in the part. If no such element exists the result is an empty
				// string.
				case 21:
					__context1.__sOperation = (string) global::Microsoft.XLANGs.Core.Part.XPathLoad(__context1.__InputMessage.part, @"string(//EmployeeDetails/Operation)", typeof(string));
					if ( ! PostProgressInc(__segment1, __context0, 22) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 22;
				case 22:
					if ( __context1 != null )
						__context1.__sOperation = null;
					if ( ! PostProgressInc(__segment1, __context0, 23) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 23;
				// XPath boolean() over a node-set is true when at least one node matches. For
				// example, a message containing <EmployeeDetails><Operation/></EmployeeDetails>
				// gives true even though Operation is empty. A message without that path gives
				// false, so the instance takes the roles branch.
				case 23:
					__context1.__bEmployeeChange = (bool) global::Microsoft.XLANGs.Core.Part.XPathLoad(__context1.__InputMessage.part, @"boolean(//EmployeeDetails/Operation)", typeof(bool));
					if ( ! PostProgressInc(__segment1, __context0, 24) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 24;
				case 24:
					if ( ! PostProgressInc(__segment1, __context0, 25) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 25;
				// Fires the decision-start event (location 8) before the condition is evaluated.
				case 25:
					if ( ! PreProgressInc(__segment1, __context0, 26) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[8],__eventData[4], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 26;
				// When the flag is false, progress jumps to 43, the roles branch. When it is true,
				// progress goes to 27, the employee branch. Because the chosen target is saved
				// before the goto, a pause here resumes inside the correct branch without
				// evaluating the condition again.
				case 26:
					xlangConditionVal127 = (__context1.__bEmployeeChange == true);
					if ( ! xlangConditionVal127 )
					{
						if ( ! PostProgressInc(__segment1, __context0, 43) ) 
							return global::Microsoft.XLANGs.Core.StopConditions.Paused;
						goto case 43;
					}
					if ( ! PostProgressInc(__segment1, __context0, 27) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 27;
				// Cases 27 to 29 fire the start and end events (locations 9 and 10) for the
				// expression shape that opens the employee branch.
				case 27:
					if ( ! PreProgressInc(__segment1, __context0, 28) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[9],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 28;
				case 28:
					if ( ! PostProgressInc(__segment1, __context0, 29) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 29;
				case 29:
					if ( ! PreProgressInc(__segment1, __context0, 30) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[10],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 30;
				// Marks the start of the construct (location 11) before the EmployeeChange request
				// message is built.
				case 30:
					if ( ! PreProgressInc(__segment1, __context0, 31) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[11],__eventData[5], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 31;
				// Builds the new message in a local, then runs Transform_3 from InputMessage.part
				// into its EmployeeDetails part. Only after that is it swapped into the scope
				// variable: the previous message is unreferenced, the new one referenced, and
				// ConstructionCompleteEvent is raised. If the transform fails, the variable still
				// holds its earlier value.
				case 31:
					global::MessageBroker.EmployeeChange.EmployeeChangeService_.EmployeeChange_request __employeeChangeRequest = new global::MessageBroker.EmployeeChange.EmployeeChangeService_.EmployeeChange_request("EmployeeChangeRequestMessage", __context1);
					this.ApplyTransform(typeof(global::MessageBroker.Transform_3), new object[] {
						__employeeChangeRequest.EmployeeDetails}, new object[] {		__context1.__InputMessage.part});
					if ( __context1.__EmployeeChangeRequestMessage != null )
						__context1.UnrefMessage(__context1.__EmployeeChangeRequestMessage);
					__context1.__EmployeeChangeRequestMessage = __employeeChangeRequest;
					__context1.RefMessage(__context1.__EmployeeChangeRequestMessage);
					__context1.__EmployeeChangeRequestMessage.ConstructionCompleteEvent();
					if ( ! PostProgressInc(__segment1, __context0, 32) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 32;
				// Builds the construct-end event with both the output and the input message
				// attached. The output is added first, then the source.
				case 32:
					if ( ! PreProgressInc(__segment1, __context0, 33) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					global::Microsoft.XLANGs.RuntimeTypes.EventData __sndMsgEventData0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
					__sndMsgEventData0.Messages.Add(__context1.__EmployeeChangeRequestMessage);
					__sndMsgEventData0.Messages.Add(__context1.__InputMessage);
					Tracker.FireEvent(__eventLocations[12], __sndMsgEventData0, ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 33;
				case 33:
					if ( ! PreProgressInc(__segment1, __context0, 34) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[13],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 34;
				// Points doc at the transformed EmployeeDetails content, so the constructed
				// request can be inspected as XML before it is published.
				case 34:
					__context1.__doc.UnderlyingXmlDocument = __context1.__EmployeeChangeRequestMessage.EmployeeDetails.TypedValue;
					if ( ! PostProgressInc(__segment1, __context0, 35) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 35;
				case 35:
					if ( ! PreProgressInc(__segment1, __context0, 36) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[14],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 36;
				case 36:
					if ( ! PostProgressInc(__segment1, __context0, 37) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 37;
				case 37:
					if ( ! PostProgressInc(__segment1, __context0, 38) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 38;
				// Passes authToken and a user-code wrapper around the request to
				// PublishEmployeeChange. The request is then unreferenced and set to null because
				// nothing later in the body reads it.
				case 38:
					__context1.__Utility.PublishEmployeeChange(
							__context1.__authToken,
							this.CreateMessageWrapperForUserCode(__context1.__EmployeeChangeRequestMessage, 1));
					if ( __context1 != null && __context1.__EmployeeChangeRequestMessage != null )
					{
						__context1.UnrefMessage(__context1.__EmployeeChangeRequestMessage);
						__context1.__EmployeeChangeRequestMessage = null;
					}
					if ( ! PostProgressInc(__segment1, __context0, 39) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 39;
				// Cases 39 to 41 fire the start and end events (locations 15 and 16) for the
				// expression that follows the publish call.
				case 39:
					if ( ! PreProgressInc(__segment1, __context0, 40) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[15],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 40;
				case 40:
					if ( ! PostProgressInc(__segment1, __context0, 41) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 41;
				case 41:
					if ( ! PreProgressInc(__segment1, __context0, 42) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[16],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 42;
				// Leaves the employee branch by jumping straight to 58, which skips every
				// roles-branch case.
				case 42:
					if ( ! PostProgressInc(__segment1, __context0, 58) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 58;
				// Start of the roles branch, reached only from case 26 when bEmployeeChange is
				// false. Cases 43 to 45 bracket its opening expression with locations 17 and 18.
				case 43:
					if ( ! PreProgressInc(__segment1, __context0, 44) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[17],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 44;
				case 44:
					if ( ! PostProgressInc(__segment1, __context0, 45) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 45;
				case 45:
					if ( ! PreProgressInc(__segment1, __context0, 46) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[18],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 46;
				// Marks the start of the construct (location 19) before the RoleChange request
				// message is built.
				case 46:
					if ( ! PreProgressInc(__segment1, __context0, 47) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[19],__eventData[5], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 47;
				// Mirrors case 31: Transform_4 maps InputMessage.part into the RolesDetails part
				// of a new local message. The message is swapped into the scope variable only
				// after the transform succeeds, with the old one unreferenced, the new one
				// referenced and construction marked complete.
				case 47:
					global::MessageBroker.RoleChange.RoleChangeService_.RoleChange_request __rolesChangeRequest = new global::MessageBroker.RoleChange.RoleChangeService_.RoleChange_request("RolesChangeRequestMessage", __context1);
					this.ApplyTransform(typeof(global::MessageBroker.Transform_4), new object[] {
						__rolesChangeRequest.RolesDetails}, new object[] {		__context1.__InputMessage.part});
					if ( __context1.__RolesChangeRequestMessage != null )
						__context1.UnrefMessage(__context1.__RolesChangeRequestMessage);
					__context1.__RolesChangeRequestMessage = __rolesChangeRequest;
					__context1.RefMessage(__context1.__RolesChangeRequestMessage);
					__context1.__RolesChangeRequestMessage.ConstructionCompleteEvent();
					if ( ! PostProgressInc(__segment1, __context0, 48) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 48;
				// Construct-end tracking for the roles branch. The request and its source
				// InputMessage are both attached.
				case 48:
					if ( ! PreProgressInc(__segment1, __context0, 49) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					global::Microsoft.XLANGs.RuntimeTypes.EventData __sndMsgEventData1 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
					__sndMsgEventData1.Messages.Add(__context1.__RolesChangeRequestMessage);
					__sndMsgEventData1.Messages.Add(__context1.__InputMessage);
					Tracker.FireEvent(__eventLocations[20], __sndMsgEventData1, ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 49;
				case 49:
					if ( ! PreProgressInc(__segment1, __context0, 50) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[21],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 50;
				// Points doc at the transformed RolesDetails content.
				case 50:
					__context1.__doc.UnderlyingXmlDocument = __context1.__RolesChangeRequestMessage.RolesDetails.TypedValue;
					if ( ! PostProgressInc(__segment1, __context0, 51) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 51;
				case 51:
					if ( ! PreProgressInc(__segment1, __context0, 52) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[22],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 52;
				case 52:
					if ( ! PostProgressInc(__segment1, __context0, 53) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 53;
				case 53:
					if ( ! PostProgressInc(__segment1, __context0, 54) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 54;
				// Publishes the role change with the same authToken read in case 13. The request
				// is then released because it is not used again.
				case 54:
					__context1.__Utility.PublishRolesChange(
							__context1.__authToken,
							this.CreateMessageWrapperForUserCode(__context1.__RolesChangeRequestMessage, 1));
					if ( __context1 != null && __context1.__RolesChangeRequestMessage != null )
					{
						__context1.UnrefMessage(__context1.__RolesChangeRequestMessage);
						__context1.__RolesChangeRequestMessage = null;
					}
					if ( ! PostProgressInc(__segment1, __context0, 55) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 55;
				case 55:
					if ( ! PreProgressInc(__segment1, __context0, 56) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[23],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 56;
				case 56:
					if ( ! PostProgressInc(__segment1, __context0, 57) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 57;
				// Fires the end of the roles branch's closing expression (location 24) and
				// continues without a debugger check, joining the employee branch at 58.
				case 57:
					Tracker.FireEvent(__eventLocations[24],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( ! PostProgressInc(__segment1, __context0, 58) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 58;
				// Both branches meet here. The remaining variables and InputMessage are released
				// before the decision-end event (location 25), so the final expression shape and
				// the commit steps no longer hold these references.
				case 58:
					if ( ! PreProgressInc(__segment1, __context0, 59) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					if ( __context1 != null )
						__context1.__Utility = null;
					if ( __context1 != null )
						__context1.__authToken = null;
					if ( __context1 != null )
						__context1.__doc = null;
					if ( __context1 != null && __context1.__InputMessage != null )
					{
						__context1.UnrefMessage(__context1.__InputMessage);
						__context1.__InputMessage = null;
					}
					Tracker.FireEvent(__eventLocations[25],__eventData[6], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 59;
				// Cases 59 to 61 fire the start and end events (locations 26 and 27) for the final
				// expression shape.
				case 59:
					if ( ! PreProgressInc(__segment1, __context0, 60) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[26],__eventData[2], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 60;
				case 60:
					if ( ! PostProgressInc(__segment1, __context0, 61) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 61;
				case 61:
					if ( ! PreProgressInc(__segment1, __context0, 62) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[27],__eventData[3], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 62;
				// Fires the body-end event (location 3), which matches the body-start event fired
				// in case 1.
				case 62:
					if ( ! PreProgressInc(__segment1, __context0, 63) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[3],__eventData[7], ((global::Microsoft.XLANGs.Core.Context) _stateMgrs[1]).TrackDataStream);
					if ( IsDebugged )
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 63;
				// Prepares the child scope to commit and returns Blocked if that is not yet
				// possible. Progress stays at 63, so the next call retries.
				case 63:
					if ( ! __context1.CleanupAndPrepareToCommit(__segment1) )
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if ( !PostProgressInc(__segment1, __context0, 64) )
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 64;
				// Commits the child scope. Since CombineParentCommit is true, this commit is
				// combined with the root scope's commit.
				case 64:
					if ( ! PreProgressInc(__segment1, __context0, 65) ) 
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					__context1.OnCommit();
					goto case 65;
				// Marks this segment done and then wakes segment0 through PredecessorDone.
				// segment0 is blocked at case 2 with progress 3, so it resumes at case 3 to clean
				// up and commit the service.
				case 65:
					__segment1.SegmentDone();
					_segments[0].PredecessorDone(this);
					break;
			}
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}
	}
}
