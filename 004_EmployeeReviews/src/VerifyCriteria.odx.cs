/*
 * Runs one review-criteria verification as a resumable state machine hosted by the BizTalk XLANG/s
 * engine. segment0 owns the root context: it opens the port and the activating subscription,
 * starts the body context and then waits. segment1 holds the steps in order: receive the request,
 * read who verifies, ask the DAO for a decision, build the reply, complete the verifier's current
 * task, add the next person's task through WSHelper, then reply and commit. Each step stores a
 * progress number, so an instance that pauses or blocks re-enters at the case where it stopped.
 * All variables and messages live in the serializable body context, not on the service object.
 */
namespace EmployeeReviews{
    using System;
    using EllaVio.EmployeeReviews.DAL;
    using EllaVio.EmployeeReviews.Utility;

    #region Orchestration Service
    /// <summary>
    /// The employee, or then HR, verifies the criteria of a submitted review. The static
    /// subscription activates a new instance for each VerifyCriteria request on VerifyCriteriaPort.
    /// The DAO stores the decision (a dispute goes back to the manager, the employee's acceptance on
    /// to HR, HR's acceptance starts the rating) and says whom to notify; the task of the one who
    /// verified is completed, the one whose turn it is now gets a task, and the reviewConfirmation
    /// is the reply on the same port.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "VerifyCriteriaPort", "VerifyCriteria", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(WSVerifyCriteriaPortType) }, new string[] { "VerifyCriteriaPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class VerifyCriteria : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>cadc5d2f-5835-529c-9e90-6b7fd88152fd</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>9e4ab820-1d03-52bf-9d2b-c2e957ee078a</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>d0902173-ba56-5fd5-b550-cbd6f1bd59c0</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetAuthToken</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>cd0d74af-6655-52a2-a1ab-1c3215f2d5b9</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructDecisionMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>7d0f1d70-99c5-5f80-82a2-0c08fb6131c3</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>429d2d62-389d-5b54-9086-0a16cda0cef6</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>0035a9c0-c6ba-5ca7-b1a2-57a200744228</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructUpdateTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>53dc8648-1e7c-5676-8096-d0bbfb03f14e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>UpdateTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>0035a9c0-c6ba-5ca7-b1a2-57a200744228</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructUpdateTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>53dc8648-1e7c-5676-8096-d0bbfb03f14e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>UpdateTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>fed3ddbe-52f0-526d-b124-93f60f90ac34</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>c1f42244-474a-515a-8247-481805226947</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>GetManager</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>eac34c11-db1b-56ee-b5f4-e1d465a5d0fa</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>AddTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>00c6ee21-3bab-5653-ad34-aad11a29b2fa</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>GetHRRep</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>eac34c11-db1b-56ee-b5f4-e1d465a5d0fa</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>AddTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>5f055358-3214-5896-8203-6cb1b254f084</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ClearReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>28ea48e9-d720-529d-9f22-21c7f0c2458f</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>HasHRRep</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>8b73e2cb-7d5b-5b36-94d7-3ab1aa586b54</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>StartTimer</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>eac34c11-db1b-56ee-b5f4-e1d465a5d0fa</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>AddTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>ac4b0d22-9d87-573d-80f2-ca20f7b8e56a</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>Notify</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>339c3ca2-6f9d-50ac-86b0-80836b6e10e3</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'VerifyCriteria'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'cadc5d2f-5835-529c-9e90-6b7fd88152fd'</ShapeID>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on VerifyCriteriaPort (operation VerifyCriteria); the principal, the review and who
        // verifies; Construct the decision with DAO.VerifyCriteria and the confirmation; complete the
        // verifier's task; by the decision, a task for the manager (NotifyManager, StartTimer) or the
        // review's HR representative (NotifyHR); Send the confirmation on the same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
            "\n<om:Element Type='Module' OID='cadc5d2f-5835-529c-9e90-6b7fd88152fd'><om:Property Name='Name' Value='EmployeeReviews' />" +
            "\n<om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'><om:Property Name='TypeModifier' Value='Internal' /><om:Property Name='Name' Value='VerifyCriteria' />" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.EmployeeReviews.DAL.DAO' /><om:Property Name='Name' Value='da' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.EmployeeReviews.Utility.WSHelper' /><om:Property Name='Name' Value='WSUtility' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='authToken' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Xml.XmlDocument' /><om:Property Name='Name' Value='doc' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='reviewID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='verifierID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Boolean' /><om:Property Name='Name' Value='byEmployee' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='decision' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='oldTaskID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='nextID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='taskID' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.verifyCriteria' /><om:Property Name='Name' Value='InputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.verifyCriteriaDecision' /><om:Property Name='Name' Value='DecisionMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.reviewConfirmationType' /><om:Property Name='Name' Value='OutputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request' /><om:Property Name='Name' Value='UpdateTaskMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.AddTask.AddTaskService_.AddTask_request' /><om:Property Name='Name' Value='TaskMessage' /></om:Element>" +
            "\n<om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>" +
            "\n<om:Element Type='Receive' OID='9e4ab820-1d03-52bf-9d2b-c2e957ee078a' ParentLink='ServiceBody_Statement'><om:Property Name='Activate' Value='True' /><om:Property Name='PortName' Value='VerifyCriteriaPort' /><om:Property Name='MessageName' Value='InputMessage' /><om:Property Name='OperationName' Value='VerifyCriteria' /><om:Property Name='OperationMessageName' Value='Request' /><om:Property Name='Name' Value='ReceiveMessage' /></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='d0902173-ba56-5fd5-b550-cbd6f1bd59c0' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;reviewID = InputMessage.ReviewID;&#xD;&#xA;verifierID = xpath(InputMessage, &quot;number(...EmployeeID | ...HRRepID)&quot;);&#xD;&#xA;byEmployee = xpath(InputMessage, &quot;count(...EmployeeID)&quot;) &gt; 0;' /><om:Property Name='Name' Value='GetAuthToken' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='cd0d74af-6655-52a2-a1ab-1c3215f2d5b9' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructDecisionMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='27d6c3d8-6d25-5535-91c1-634cb54ce845' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;DecisionMessage = da.VerifyCriteria(InputMessage);&#xD;&#xA;decision = xpath(DecisionMessage, &quot;string(...Type)&quot;);' /><om:Property Name='Name' Value='MessageAssignment_ConstructDecisionMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='Construct' OID='7d0f1d70-99c5-5f80-82a2-0c08fb6131c3' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructOutputMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='2c704f29-8b33-5a00-bca3-7beb5b3529ec' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='OutputMessage.part = &lt;reviewConfirmation ReviewID=reviewID /&gt;;' /><om:Property Name='Name' Value='MessageAssignment_ConstructOutputMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='429d2d62-389d-5b54-9086-0a16cda0cef6' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='oldTaskID = da.GetReviewTask(reviewID);' /><om:Property Name='Name' Value='GetReviewTask' /></om:Element>" +
            "\n<om:Element Type='Decision' OID='fed3ddbe-52f0-526d-b124-93f60f90ac34' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasReviewTask' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='oldTaskID &gt; 0 &amp;&amp; byEmployee' />" +
            "\n<om:Element Type='Construct' OID='0035a9c0-c6ba-5ca7-b1a2-57a200744228' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructUpdateTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='46b830a5-5728-5de0-a37f-2fa55a225c94' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...verifierID, oldTaskID, Completed...);&#xD;&#xA;UpdateTaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructUpdateTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='53dc8648-1e7c-5676-8096-d0bbfb03f14e' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.UpdateTask(authToken, UpdateTaskMessage);' /><om:Property Name='Name' Value='UpdateTask' /></om:Element></om:Element>" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='oldTaskID &gt; 0 &amp;&amp; !byEmployee' />" +
            "\n<om:Element Type='Construct' OID='0035a9c0-c6ba-5ca7-b1a2-57a200744228' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructUpdateTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='46b830a5-5728-5de0-a37f-2fa55a225c94' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...verifierID, oldTaskID, Completed...);&#xD;&#xA;UpdateTaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructUpdateTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='53dc8648-1e7c-5676-8096-d0bbfb03f14e' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.UpdateTask(authToken, UpdateTaskMessage);' /><om:Property Name='Name' Value='UpdateTask' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Decision' OID='ac4b0d22-9d87-573d-80f2-ca20f7b8e56a' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='Notify' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='decision == &quot;NotifyManager&quot;' />" +
            "\n<om:Element Type='VariableAssignment' OID='c1f42244-474a-515a-8247-481805226947' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='nextID = da.ManagerId;' /><om:Property Name='Name' Value='GetManager' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='eac34c11-db1b-56ee-b5f4-e1d465a5d0fa' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='695dc47c-5f0f-50f2-9ef5-181e37e71635' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...nextID, reviewID...);&#xD;&#xA;TaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='taskID = WSUtility.AddTask(authToken, TaskMessage);&#xD;&#xA;da.UpdateReviewTask(reviewID, taskID);' /><om:Property Name='Name' Value='AddTask' /></om:Element></om:Element>" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='decision == &quot;NotifyHR&quot;' />" +
            "\n<om:Element Type='VariableAssignment' OID='00c6ee21-3bab-5653-ad34-aad11a29b2fa' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='nextID = da.GetReviewHRRepID(reviewID);' /><om:Property Name='Name' Value='GetHRRep' /></om:Element>" +
            "\n<om:Element Type='Decision' OID='28ea48e9-d720-529d-9f22-21c7f0c2458f' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='HasHRRep' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='nextID &gt; 0' />" +
            "\n<om:Element Type='Construct' OID='eac34c11-db1b-56ee-b5f4-e1d465a5d0fa' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='695dc47c-5f0f-50f2-9ef5-181e37e71635' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...nextID, reviewID...);&#xD;&#xA;TaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='taskID = WSUtility.AddTask(authToken, TaskMessage);&#xD;&#xA;da.UpdateReviewTask(reviewID, taskID);' /><om:Property Name='Name' Value='AddTask' /></om:Element></om:Element>" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='IsElseBranch' Value='True' />" +
            "\n<om:Element Type='VariableAssignment' OID='5f055358-3214-5896-8203-6cb1b254f084' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da.UpdateReviewTask(reviewID, 0);' /><om:Property Name='Name' Value='ClearReviewTask' /></om:Element></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='IsElseBranch' Value='True' />" +
            "\n<om:Element Type='VariableAssignment' OID='8b73e2cb-7d5b-5b36-94d7-3ab1aa586b54' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='nextID = da.ManagerId;' /><om:Property Name='Name' Value='StartTimer' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='eac34c11-db1b-56ee-b5f4-e1d465a5d0fa' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='695dc47c-5f0f-50f2-9ef5-181e37e71635' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...nextID, reviewID...);&#xD;&#xA;TaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='taskID = WSUtility.AddTask(authToken, TaskMessage);&#xD;&#xA;da.UpdateReviewTask(reviewID, taskID);' /><om:Property Name='Name' Value='AddTask' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Send' OID='339c3ca2-6f9d-50ac-86b0-80836b6e10e3' ParentLink='ServiceBody_Statement'><om:Property Name='PortName' Value='VerifyCriteriaPort' /><om:Property Name='MessageName' Value='OutputMessage' /><om:Property Name='OperationName' Value='VerifyCriteria' /><om:Property Name='OperationMessageName' Value='Response' /><om:Property Name='Name' Value='SendMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'><om:Property Name='PortModifier' Value='Implements' /><om:Property Name='Type' Value='EmployeeReviews.WSVerifyCriteriaPortType' /><om:Property Name='Name' Value='VerifyCriteriaPort' /></om:Element></om:Element></om:Element></om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // __bodyProxy has an empty body. Its attribute declares eNone compensation with empty name
        // lists, which matches CompensationSegment returning -1 on both contexts below, so no
        // compensation step exists for this service.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // UUID exposes the hash that the static constructor computed from this type. C# runs the
        // static constructor before any static member is read, so callers see the hashed value
        // rather than the default Guid.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // Each instance returns the same static UUID, so every instance of this orchestration
        // reports one shared service identity.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // The activation subscription ids live in a static array, so a value set through any
        // instance is seen by all of them. segment0 reads element 0 to build the subscription
        // wrapper, so the array must hold at least one Guid before the first instance starts.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // True because the body begins with an activating receive. The StaticSubscription
        // attribute on the class and StaticSubscriptionsInformation describe the same activating
        // subscription on port 0, operation 0.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        // Starts false. The static constructor likewise sets __execable to false, and
        // ExecedServicesTypes lists no services.
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Both static readonly fields get their values only in the static constructor: internal
        // access and not execable.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        // Read-only after the static constructor sets it to false.
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Static and marked NonSerialized: the id is recomputed by the static constructor in each
        // process rather than stored with an instance.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        // Process-wide and not serialized, like the service id; it is read and written only
        // through ActivationSubGuids.
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // No correlation types are defined, so CorrelationTypes returns null. The single receive
        // activates a new instance, so no correlation is needed to route the message to an
        // existing one.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("VerifyCriteriaPort")]
        internal WSVerifyCriteriaPortType VerifyCriteriaPort;

        // XPaths of the request (children of verifyCriteria are unqualified): the review, the
        // employee who verifies (absent when HR verifies), whoever verifies; and of the decision's Type.
        private const string __xpathReviewID = "/*[local-name()='verifyCriteria' and namespace-uri()='http://EmployeeReviews.verifyCriteria']/*[local-name()='ReviewID' and namespace-uri()='']";
        // Used only as a presence test. If the request carries an EmployeeID child, the load
        // returns a value and byEmployee becomes true. A request that carries only HRRepID makes
        // this load return null, so byEmployee becomes false.
        private const string __xpathEmployeeID = "/*[local-name()='verifyCriteria' and namespace-uri()='http://EmployeeReviews.verifyCriteria']/*[local-name()='EmployeeID' and namespace-uri()='']";
        // Matches either EmployeeID or HRRepID by local name, so the same int read gives the
        // verifier's id whichever party sent the request. For example, a request with HRRepID 9
        // and no EmployeeID sets verifierID to 9 and byEmployee to false.
        private const string __xpathVerifierID = "/*[local-name()='verifyCriteria' and namespace-uri()='http://EmployeeReviews.verifyCriteria']/*[(local-name()='EmployeeID' or local-name()='HRRepID') and namespace-uri()='']";
        // Selects the unqualified Type child of the DAO's verifyCriteriaDecision document. Its
        // string value is what the Notify decision compares against NotifyManager and NotifyHR.
        private const string __xpathDecision = "/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='Type' and namespace-uri()='']";

        // Runs once per process before any instance is built. It sets the access flags, hashes the
        // service id, builds the one-entry port table, and calls CacheStaticState last, after
        // _serviceId and _portInfo both hold their values.
        static VerifyCriteria() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // The service id is derived from this type by HashServiceType rather than stored as a
            // literal. UUID, ServiceId and CacheStaticState all use it.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(VerifyCriteria));

            // One implemented port with the single operation VerifyCriteria (request verifyCriteria,
            // response reviewConfirmationType). The Task System is called through WSHelper, not
            // through ports of this orchestration.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { WSVerifyCriteriaPortType.VerifyCriteria },
                    typeof(VerifyCriteria).GetField("VerifyCriteriaPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(VerifyCriteria), "VerifyCriteriaPort"),
                    null)
            };

            // Called last, once the service id and the port table are both set.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Segment i runs segmenti. segment1 reaches segment 0 again only through
            // PredecessorDone once the body has committed.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            this._Locks = 0;
            // The root context is built eagerly and stored in _stateMgrs[0]. Slot 1 stays null
            // until segment0 reaches progress 1 and creates the body context, so nothing may cast
            // _stateMgrs[1] before then.
            this._rootContext = new __VerifyCriteria_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            // Called last, once the segment and state-manager arrays are in place.
            FinalConstruct();
        }
        
        // Used for a new activated instance. The session and tracker come from the engine, and the
        // service name passed to the base is VerifyCriteria.
        public VerifyCriteria(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"VerifyCriteria", tracker) {
            ConstructorHelper();
        }
        
        // Used when a parent service creates this one by call index. Both constructors share
        // ConstructorHelper, so the segment and context layout is identical either way.
        public VerifyCriteria(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "VerifyCriteria") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        // Returns the static null array; see _correlationTypes.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Holds one entry, built in the static constructor. PortInformation, PortsInformation and
        // StaticSubscriptionsInformation all read element 0, so any new port has to be added here
        // and in those readers.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        // No convoy sets are used. The field is static and unserialized, and it changes only
        // through the ConvoySetGuids setter.
        [System.NonSerialized()]
        static System.Guid[] _convoySetIds;

        // The getter and setter share the static field, so a value set on any instance is seen by
        // all.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }

        // Returns null: this orchestration declares no convoy information.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        // Gives the engine the same static array that the static constructor built.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a new Hashtable on every read, keyed by the port's Name. With one port it holds
        // exactly one entry, the VerifyCriteriaPort PortInfo, so callers may modify the table
        // without touching _portInfo.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // Each of these lists is a new empty array. The body starts, calls and execs no other
        // orchestration, and every Task System call goes through WSHelper inside an expression
        // step.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedList =  new Type[]{};
                return invokedList;
            }
        }

        // Empty for the same reason: no step in the body calls another orchestration.
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledList =  new Type[]{};
                return calledList;
            }
        }

        // Empty as well: the body execs no orchestration.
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
            // A new array is built on each read. Its single entry names port 0 and operation index
            // 0, with null for correlation and true for activating. The receive in segment1 case 3
            // consumes the message that this subscription delivers.
            get {
                return new object [] {
                    new object [] {
                        _portInfo[0], 0, null, -1, true
                }};
            }
        }

        #endregion
        
        #region Event Location Checkpoints
        // Each Location pairs a checkpoint index with a shape id from _symInfo and a flag that is
        // true at the start of that shape and false at its end. A shape that appears on two
        // branches, such as ConstructUpdateTaskMessage or AddTask, reuses its id but gets distinct
        // indexes, so tracking can tell the branches apart. Index 0 and the last index pair with
        // the Start Body and End Body events.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "9e4ab820-1d03-52bf-9d2b-c2e957ee078a", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "9e4ab820-1d03-52bf-9d2b-c2e957ee078a", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "d0902173-ba56-5fd5-b550-cbd6f1bd59c0", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "d0902173-ba56-5fd5-b550-cbd6f1bd59c0", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "cd0d74af-6655-52a2-a1ab-1c3215f2d5b9", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "cd0d74af-6655-52a2-a1ab-1c3215f2d5b9", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "7d0f1d70-99c5-5f80-82a2-0c08fb6131c3", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "7d0f1d70-99c5-5f80-82a2-0c08fb6131c3", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "429d2d62-389d-5b54-9086-0a16cda0cef6", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "429d2d62-389d-5b54-9086-0a16cda0cef6", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "fed3ddbe-52f0-526d-b124-93f60f90ac34", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "fed3ddbe-52f0-526d-b124-93f60f90ac34", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "0035a9c0-c6ba-5ca7-b1a2-57a200744228", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "0035a9c0-c6ba-5ca7-b1a2-57a200744228", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "53dc8648-1e7c-5676-8096-d0bbfb03f14e", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "53dc8648-1e7c-5676-8096-d0bbfb03f14e", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "0035a9c0-c6ba-5ca7-b1a2-57a200744228", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "0035a9c0-c6ba-5ca7-b1a2-57a200744228", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "53dc8648-1e7c-5676-8096-d0bbfb03f14e", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(20, "53dc8648-1e7c-5676-8096-d0bbfb03f14e", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(21, "ac4b0d22-9d87-573d-80f2-ca20f7b8e56a", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(22, "ac4b0d22-9d87-573d-80f2-ca20f7b8e56a", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(23, "c1f42244-474a-515a-8247-481805226947", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(24, "c1f42244-474a-515a-8247-481805226947", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(25, "eac34c11-db1b-56ee-b5f4-e1d465a5d0fa", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(26, "eac34c11-db1b-56ee-b5f4-e1d465a5d0fa", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(27, "d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(28, "d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(29, "00c6ee21-3bab-5653-ad34-aad11a29b2fa", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(30, "00c6ee21-3bab-5653-ad34-aad11a29b2fa", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(31, "28ea48e9-d720-529d-9f22-21c7f0c2458f", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(32, "28ea48e9-d720-529d-9f22-21c7f0c2458f", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(33, "eac34c11-db1b-56ee-b5f4-e1d465a5d0fa", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(34, "eac34c11-db1b-56ee-b5f4-e1d465a5d0fa", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(35, "d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(36, "d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(37, "5f055358-3214-5896-8203-6cb1b254f084", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(38, "5f055358-3214-5896-8203-6cb1b254f084", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(39, "8b73e2cb-7d5b-5b36-94d7-3ab1aa586b54", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(40, "8b73e2cb-7d5b-5b36-94d7-3ab1aa586b54", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(41, "eac34c11-db1b-56ee-b5f4-e1d465a5d0fa", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(42, "eac34c11-db1b-56ee-b5f4-e1d465a5d0fa", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(43, "d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(44, "d7daf80f-6e51-59d0-aba0-0c7a9a9e9fae", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(45, "339c3ca2-6f9d-50ac-86b0-80836b6e10e3", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(46, "339c3ca2-6f9d-50ac-86b0-80836b6e10e3", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(47, "00000000-0000-0000-0000-000000000000", 1, false)};

        // Returns the same static table that every FireEvent call in segment1 indexes into.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // The reusable event kinds by index: 0 start of body, 1 start of receive, 2 start and 3
        // end of an expression, 4 start of a construct, 5 start and 6 end of a decision, 7 start
        // of a send, 8 end of body. End-of-receive, end-of-construct and end-of-send events are
        // built fresh in segment1 because they carry the message.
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

        // Entry i is the event location for segment progress i: 0..4 for segment0, 0..76 for
        // segment1.
        public static int[] __progressLocation0 = {0,0,0,47,47};
        // Entry i is the location that case i of segment1 fires. Progress 32, the join after
        // HasReviewTask, gives location 12, the end of that decision. Progress 58 gives 32, the
        // end of HasHRRep, and progress 68 gives 22, the end of Notify. Renumbering a case in
        // segment1 shifts which entry describes it.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,3,3,4,5,5,6,7,7,8,9,9,10,11,11,13,13,14,15,15,16,17,17,18,19,19,20,12,21,21,23,23,24,25,25,26,27,27,28,29,29,30,31,31,33,33,34,35,35,36,37,37,38,32,39,39,40,41,41,42,43,43,44,22,45,45,45,46,47,47,47,47};
        // Index 0 belongs to segment0 and index 1 to segment1, matching the segment indexes set in
        // ConstructorHelper.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Drives the root context. It sets up the port and subscription, starts the body context,
        // then returns Blocked at progress 3. When segment1 finishes and calls PredecessorDone, it
        // resumes at case 3, cleans up, runs the body's Finally, and marks the service done.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            // Resumes at the stored progress. Each case ends with a goto to the next, so a fresh
            // start runs cases 0 through 2 in a single call.
            switch (s.Progress) {
                case 0: {
                    // Start receive to init correlations
                    VerifyCriteriaPort = new WSVerifyCriteriaPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__VerifyCriteria_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], VerifyCriteriaPort, this);
    
                    // Records progress 1 on the root context. A false return pauses the segment,
                    // which later re-enters the switch at the stored progress.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // If the caller asked to stop once initialised, the segment returns
                    // Initialized with progress already at 1. The next call continues by building
                    // the body context.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                case 1: {
                    // Construct service context
                    __VerifyCriteria_1 __segment2_0Context = new __VerifyCriteria_1(this);
                    // The body context goes into slot 1. Every case of segment1 casts this slot,
                    // so it must be filled before StartContext runs in case 2.
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    // Progress moves to 3 before Blocked is returned. When segment1 calls
                    // PredecessorDone, the root therefore resumes at the cleanup step instead of
                    // starting the body a second time.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Blocked leaves segment0 idle while segment1 runs the whole body.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                case 3: {
                    // If the root is not yet ready to commit, Blocked keeps progress at 3 and this
                    // case runs again on the next call.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                case 4: {
                    //Finally
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // Finally runs on the body context only after the body has committed.
                    // ServiceDone then marks the service done on the root context before the
                    // root's own OnCommit.
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__VerifyCriteria_root_0)_stateMgrs[0]).OnCommit();
                    // Completed ends the instance. The return after the switch covers any progress
                    // number that no case handles.
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; GetAuthToken; Construct DecisionMessage (DAO.VerifyCriteria) and
        // OutputMessage; GetReviewTask; Decide HasReviewTask (UpdateTask of the verifier's task);
        // Decide Notify (the manager's or HR's task, AddTask, DAO.UpdateReviewTask); Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled only by the receive in case 3; on every other path it stays null.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            // Most shapes are bracketed by a start case and an end case that only fire tracking
            // events, with the shape's real work in the case between them. Decision cases choose
            // the next case with goto, and every branch rejoins at a single end-of-decision case.
            switch (s.Progress) {
                case 0:
                {
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // Variables start as null and the doc proxy as an empty holder. The declared
                    // initialisers run only after the message arrives, in case 5.
                    sctx.__da = null;
                    sctx.__WSUtility = null;
                    sctx.__authToken = null;
                    // doc is held through a serialization proxy so the XmlDocument inside it can
                    // be kept with the serializable body context.
                    sctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    // From here on, every checkpoint targets _stateMgrs[1], the body context.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                case 1: {
                    // PreProgressInc advances progress before the tracking event fires. On a false
                    // return the segment pauses with the event not yet fired.
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 0 with event kind 0 records the start of the body.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    // Under the debugger each tracking step can stop as a breakpoint. Progress has
                    // already moved on, so resuming continues with the next case.
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
                case 2: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 1 records the start of ReceiveMessage.
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
                case 3: {
                    // Wait for message InputMessage on port VerifyCriteriaPort
                    __VerifyCriteria_root_0 rootCtx = (__VerifyCriteria_root_0)_stateMgrs[0];
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];

                    // Waits on the activation subscription held by the root context. Until a
                    // matching message is available, the segment returns Blocked and re-enters
                    // this case with progress still at 3.
                    if (!VerifyCriteriaPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // Any message already held here is unreferenced before it is replaced, so
                    // reference counts stay balanced if this case runs more than once.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    // A fresh verifyCriteria message is created in the body context and referenced
                    // before ReceiveMessage loads the envelope's content into it.
                    sctx.__InputMessage = new __messagetype_EmployeeReviews_verifyCriteria("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Operation index 0 is the port's only operation. The request/response
                    // exchange stays open so the Send in case 71 can answer it.
                    VerifyCriteriaPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The end-of-receive event is built here rather than taken from __eventData,
                    // because it must name the received message and the port for tracking.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "VerifyCriteriaPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                case 5: {
                    // The declared initialisers.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The declared initialisers: a DAO, a WSHelper, an empty XmlDocument and an
                    // empty token. They run after the receive, so every later step finds non-null
                    // helpers.
                    sctx.__da = new DAO();
                    sctx.__WSUtility = new WSHelper();
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The empty token is replaced in case 7 by the SOAP UserDefined property
                    // before any Task System call reads it.
                    sctx.__authToken = "";
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 6;
                case 6: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of GetAuthToken; entry 6 of __progressLocation1 is 3, the location
                    // fired here.
                    Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
                case 7: {
                    // Expression GetAuthToken: the principal the published web method passed signs every Task
                    // System call below; the review and who verifies it are read from the request.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The token comes from the SOAP.UserDefined context property of the request,
                    // not from its XML body.
                    sctx.__authToken = ((string)(sctx.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    // Read as int from the unqualified ReviewID child; this id appears in every
                    // task text and in the reply.
                    sctx.__reviewID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathReviewID, typeof(int))));
                    sctx.__verifierID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathVerifierID, typeof(int))));
                    // True when the EmployeeID load returns a value. verifierID cannot tell the
                    // two roles apart, so this flag decides which branch of HasReviewTask runs.
                    // For example, a request with EmployeeID 17 gives verifierID 17 and byEmployee
                    // true.
                    sctx.__byEmployee = (Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathEmployeeID, typeof(int)) != null);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 8;
                case 8: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of GetAuthToken.
                    Tracker.FireEvent(__eventLocations[4], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructDecisionMessage.
                    Tracker.FireEvent(__eventLocations[5], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // The decision: the DAO stores the verification.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The decision message is built in a local and assigned to the context only
                    // after loading, so an exception before the assignment leaves the context's
                    // DecisionMessage unchanged.
                    __messagetype_EmployeeReviews_verifyCriteriaDecision __msg_DecisionMessage = new __messagetype_EmployeeReviews_verifyCriteriaDecision("DecisionMessage", sctx);
                    // A second DAO replaces the one from case 5. ManagerId, read in cases 36 and
                    // 60, therefore comes from this instance, the one that ran VerifyCriteria.
                    sctx.__da = new DAO();
                    // DAO.VerifyCriteria stores the new status and returns the verifyCriteriaDecision; it keeps
                    // the review's manager in ManagerId.
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_DecisionMessage.part).LoadFrom(sctx.__da.VerifyCriteria(base.CreateMessageWrapperForUserCode(sctx.__InputMessage, 1)));
                    // decision is the Type string of the returned document. For example, a Type of
                    // NotifyHR later sends control from case 34 to case 44.
                    sctx.__decision = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(__msg_DecisionMessage.part, __xpathDecision, typeof(string))));
                    // The same reference handling as the receive: unreference any earlier message
                    // before keeping the new one.
                    if (sctx.__DecisionMessage != null)
                        sctx.UnrefMessage(sctx.__DecisionMessage);
                    sctx.__DecisionMessage = __msg_DecisionMessage;
                    sctx.RefMessage(sctx.__DecisionMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__DecisionMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                case 11: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__DecisionMessage);

                    // End of ConstructDecisionMessage, carrying the decision document for
                    // tracking.
                    Tracker.FireEvent(__eventLocations[6], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 12;
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructOutputMessage: location 7 with the start-construct event
                    // kind.
                    Tracker.FireEvent(__eventLocations[7], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    // The reply: the reviewConfirmation of the review.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The confirmation needs only the review id. For example, review 42 gives a
                    // ReviewID element whose text is 42.
                    __messagetype_EmployeeReviews_reviewConfirmationType __msg_OutputMessage = new __messagetype_EmployeeReviews_reviewConfirmationType("OutputMessage", sctx);
                    // doc is reset to a new XmlDocument before each construct, so each message is
                    // loaded from its own document.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // InvariantCulture keeps the number text independent of the server's culture;
                    // a negative id, for instance, renders with a plain minus sign.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:reviewConfirmation xmlns:ns0=\"http://EllaVio.HRSystem\"><ReviewID>{0}</ReviewID></ns0:reviewConfirmation>",
                        sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // OutputMessage stays referenced until the Send in case 71, through both
                    // decisions.
                    if (sctx.__OutputMessage != null)
                        sctx.UnrefMessage(sctx.__OutputMessage);
                    sctx.__OutputMessage = __msg_OutputMessage;
                    sctx.RefMessage(sctx.__OutputMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__OutputMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 14;
                case 14: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__OutputMessage);

                    // End of ConstructOutputMessage.
                    Tracker.FireEvent(__eventLocations[8], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 15;
                case 15: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of GetReviewTask.
                    Tracker.FireEvent(__eventLocations[9], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
                case 16: {
                    // Expression GetReviewTask: the task the review has (-1 for none).
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The id the review stores as its current task. Cases 42, 53 and 66 record
                    // such ids with UpdateReviewTask, and case 56 records 0, for a later request
                    // to find here.
                    sctx.__oldTaskID = sctx.__da.GetReviewTask(sctx.__reviewID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 17;
                case 17: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of GetReviewTask.
                    Tracker.FireEvent(__eventLocations[10], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 18;
                case 18: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the HasReviewTask decision.
                    Tracker.FireEvent(__eventLocations[11], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 19;
                case 19: {
                    // Decide HasReviewTask: the employee's task to confirm the criteria, or HR's task to agree to
                    // them, is completed by the one who verified. Without a task both branches are skipped.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // With oldTaskID 305 and byEmployee true, control goes to case 20. With
                    // oldTaskID 305 and byEmployee false, it goes to case 26. With oldTaskID 0 or
                    // -1, it goes straight to case 32 and no Task System call is made.
                    if (sctx.__oldTaskID > 0 && sctx.__byEmployee) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 20))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 20;
                    }
                    if (sctx.__oldTaskID > 0 && !sctx.__byEmployee) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 26))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 26;
                    }
                    // No branch was taken: progress jumps to 32, the end of HasReviewTask.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 32;
                case 20: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructUpdateTaskMessage on the employee's branch; entry 20 of
                    // __progressLocation1 is 13, the location fired here.
                    Tracker.FireEvent(__eventLocations[13], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 21;
                case 21: {
                    // TaskDetails as the Task System's UpdateTaskRequest: the owner's task, with the subject and
                    // description it was given, now completed.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // Builds the update for the employee's own confirm-criteria task.
                    EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __msg_UpdateTaskMessage = new EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request("UpdateTaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // Arguments: {0} verifierID, {1} oldTaskID, {2} the current local time printed
                    // as yyyy-MM-dd, and {3} reviewID in both subject and description. For
                    // example, verifier 17, task 305 and review 42 give Employee Id 17, Task Id
                    // 305 and a subject ending in review 42.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:UpdateTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/UpdateTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Id>{1}</ns0:Id><ns0:Subject>Confirm the criteria of review {3}</ns0:Subject><ns0:CompletedDate>{2:yyyy-MM-dd}</ns0:CompletedDate>" +
                        "<ns0:Status>Completed</ns0:Status><ns0:Description>Your manager has submitted review {3}. Please confirm or dispute its criteria.</ns0:Description></ns0:Task></ns0:UpdateTaskRequest>",
                        sctx.__verifierID, sctx.__oldTaskID, System.DateTime.Now, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_UpdateTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    // Replaced the same way as the other messages, and dropped again right after
                    // the call in case 24.
                    if (sctx.__UpdateTaskMessage != null)
                        sctx.UnrefMessage(sctx.__UpdateTaskMessage);
                    sctx.__UpdateTaskMessage = __msg_UpdateTaskMessage;
                    sctx.RefMessage(sctx.__UpdateTaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__UpdateTaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 22;
                case 22: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__UpdateTaskMessage);

                    // End of ConstructUpdateTaskMessage; entry 22 is 14, this location.
                    Tracker.FireEvent(__eventLocations[14], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 23;
                case 23: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the UpdateTask expression.
                    Tracker.FireEvent(__eventLocations[15], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 24;
                case 24: {
                    // Expression UpdateTask: the Task System marks the task completed.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // WSHelper sends the update signed with the principal from case 7. The message
                    // is then unreferenced and cleared because no later step reads it.
                    sctx.__WSUtility.UpdateTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__UpdateTaskMessage, 1));
                    if (sctx != null && sctx.__UpdateTaskMessage != null) {
                        sctx.UnrefMessage(sctx.__UpdateTaskMessage);
                        sctx.__UpdateTaskMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 25))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 25;
                case 25: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of UpdateTask on the employee's branch.
                    Tracker.FireEvent(__eventLocations[16], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                // The jump goes to case 32, not 26, so HR's branch never runs after the employee's
                // branch.
                goto case 32;
                case 26: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructUpdateTaskMessage on HR's branch.
                    Tracker.FireEvent(__eventLocations[17], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 27;
                case 27: {
                    // TaskDetails as the Task System's UpdateTaskRequest: the owner's task, with the subject and
                    // description it was given, now completed.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The same layout as case 21, but for HR's agree-to-criteria task, with HR's
                    // id as the employee.
                    EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __msg_UpdateTaskMessage = new EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request("UpdateTaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The same arguments as case 21. Here {0} is the HR representative's id read
                    // from HRRepID, since byEmployee is false.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:UpdateTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/UpdateTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Id>{1}</ns0:Id><ns0:Subject>Agree to the criteria of review {3}</ns0:Subject><ns0:CompletedDate>{2:yyyy-MM-dd}</ns0:CompletedDate>" +
                        "<ns0:Status>Completed</ns0:Status><ns0:Description>The employee confirmed the criteria of review {3}. Please agree to them.</ns0:Description></ns0:Task></ns0:UpdateTaskRequest>",
                        sctx.__verifierID, sctx.__oldTaskID, System.DateTime.Now, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_UpdateTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    if (sctx.__UpdateTaskMessage != null)
                        sctx.UnrefMessage(sctx.__UpdateTaskMessage);
                    sctx.__UpdateTaskMessage = __msg_UpdateTaskMessage;
                    sctx.RefMessage(sctx.__UpdateTaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__UpdateTaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 28;
                case 28: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__UpdateTaskMessage);

                    // End of the construct on HR's branch.
                    Tracker.FireEvent(__eventLocations[18], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 29;
                case 29: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of UpdateTask on HR's branch.
                    Tracker.FireEvent(__eventLocations[19], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 30;
                case 30: {
                    // Expression UpdateTask: the Task System marks the task completed.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The same call as case 24: complete HR's task, then drop the message.
                    sctx.__WSUtility.UpdateTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__UpdateTaskMessage, 1));
                    if (sctx != null && sctx.__UpdateTaskMessage != null) {
                        sctx.UnrefMessage(sctx.__UpdateTaskMessage);
                        sctx.__UpdateTaskMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 31;
                case 31: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of UpdateTask; falls through to the join at case 32.
                    Tracker.FireEvent(__eventLocations[20], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 32;
                case 32: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 12 closes HasReviewTask. All three outcomes of case 19 pass through
                    // here.
                    Tracker.FireEvent(__eventLocations[12], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 33;
                case 33: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the Notify decision.
                    Tracker.FireEvent(__eventLocations[21], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 34;
                case 34: {
                    // Decide Notify: by the DAO's decision, the task of the one whose turn it is now.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // String == compares ordinally and case-sensitively. NotifyManager goes to
                    // case 35 and NotifyHR to case 44. Any other value, including StartTimer or a
                    // null decision, takes the else branch at case 59.
                    if (sctx.__decision == "NotifyManager") {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 35))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 35;
                    }
                    if (sctx.__decision == "NotifyHR") {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 44))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 44;
                    }
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 59))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 59;
                case 35: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of GetManager; entry 35 of __progressLocation1 is 23, the location
                    // fired here.
                    Tracker.FireEvent(__eventLocations[23], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 36;
                case 36: {
                    // Expression GetManager: the disputed criteria go back to the review's manager.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // ManagerId is read from the DAO that ran VerifyCriteria in case 10, so it
                    // belongs to the review this request verified.
                    sctx.__nextID = sctx.__da.ManagerId;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 37))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 37;
                case 37: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 38))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of GetManager.
                    Tracker.FireEvent(__eventLocations[24], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 38;
                case 38: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 39))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructTaskMessage on the manager's branch.
                    Tracker.FireEvent(__eventLocations[25], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 39;
                case 39: {
                    // TaskDetails as the Task System's AddTaskRequest: the person whose turn it is, then the task.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // An AddTaskRequest carries no task id; it has a Type of EmployeeReview and
                    // Status NotStarted, and AddTask returns the id of the new task.
                    EmployeeReviews.AddTask.AddTaskService_.AddTask_request __msg_TaskMessage = new EmployeeReviews.AddTask.AddTaskService_.AddTask_request("TaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // {0} is nextID, the manager, and {1} is reviewID in both subject and
                    // description. For example, manager 8 and review 42 give Employee Id 8 and the
                    // subject Revise the criteria of review 42.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:AddTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/AddTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Subject>Revise the criteria of review {1}</ns0:Subject><ns0:Type>EmployeeReview</ns0:Type><ns0:Status>NotStarted</ns0:Status>" +
                        "<ns0:Description>The employee disputed the criteria of review {1}. Please revise and submit it again.</ns0:Description></ns0:Task></ns0:AddTaskRequest>",
                        sctx.__nextID, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_TaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    if (sctx.__TaskMessage != null)
                        sctx.UnrefMessage(sctx.__TaskMessage);
                    sctx.__TaskMessage = __msg_TaskMessage;
                    sctx.RefMessage(sctx.__TaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__TaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 40))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 40;
                case 40: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 41))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__TaskMessage);

                    // End of ConstructTaskMessage on the manager's branch.
                    Tracker.FireEvent(__eventLocations[26], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 41;
                case 41: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 42))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of AddTask.
                    Tracker.FireEvent(__eventLocations[27], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 42;
                case 42: {
                    // Expression AddTask: the Task System adds the task, and the review remembers it (so the
                    // next step can complete it).
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // AddTask returns the new task's id. Storing it on the review lets case 16 of
                    // the next request find this task and complete it.
                    sctx.__taskID = sctx.__WSUtility.AddTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__TaskMessage, 1));
                    if (sctx != null && sctx.__TaskMessage != null) {
                        sctx.UnrefMessage(sctx.__TaskMessage);
                        sctx.__TaskMessage = null;
                    }
                    // UpdateReviewTask runs after the message is dropped; it needs only the two
                    // ids.
                    sctx.__da.UpdateReviewTask(sctx.__reviewID, sctx.__taskID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 43))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 43;
                case 43: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 44))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of AddTask.
                    Tracker.FireEvent(__eventLocations[28], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                // Jumps to case 68, the end of Notify, skipping the HR and else branches.
                goto case 68;
                case 44: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 45))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of GetHRRep; entry 44 is 29, the location fired here.
                    Tracker.FireEvent(__eventLocations[29], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 45;
                case 45: {
                    // Expression GetHRRep: the review's HR representative (-1 for none) agrees to the criteria.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // nextID now holds the HR representative's id; the manager's id plays no part
                    // on this branch.
                    sctx.__nextID = sctx.__da.GetReviewHRRepID(sctx.__reviewID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 46))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 46;
                case 46: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 47))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of GetHRRep.
                    Tracker.FireEvent(__eventLocations[30], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 47;
                case 47: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 48))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of HasHRRep.
                    Tracker.FireEvent(__eventLocations[31], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 48;
                case 48: {
                    // Decide HasHRRep: a task for the HR representative when the review has one.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // An HR representative with id 12 sends control to case 49. A value of 0 or -1
                    // sends it to case 55, which clears the review's task instead.
                    if (sctx.__nextID > 0) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 49))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 49;
                    }
                    // No HR representative: progress jumps to 55.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 55))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 55;
                case 49: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 50))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructTaskMessage for the HR representative; entry 49 is 33.
                    Tracker.FireEvent(__eventLocations[33], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 50;
                case 50: {
                    // TaskDetails as the Task System's AddTaskRequest: the person whose turn it is, then the task.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    EmployeeReviews.AddTask.AddTaskService_.AddTask_request __msg_TaskMessage = new EmployeeReviews.AddTask.AddTaskService_.AddTask_request("TaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The same request shape as case 39. The task asks HR representative nextID to
                    // agree to the criteria of reviewID; for example, 12 and 42 give Employee Id
                    // 12 and a subject ending in review 42.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:AddTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/AddTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Subject>Agree to the criteria of review {1}</ns0:Subject><ns0:Type>EmployeeReview</ns0:Type><ns0:Status>NotStarted</ns0:Status>" +
                        "<ns0:Description>The employee confirmed the criteria of review {1}. Please agree to them.</ns0:Description></ns0:Task></ns0:AddTaskRequest>",
                        sctx.__nextID, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_TaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    if (sctx.__TaskMessage != null)
                        sctx.UnrefMessage(sctx.__TaskMessage);
                    sctx.__TaskMessage = __msg_TaskMessage;
                    sctx.RefMessage(sctx.__TaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__TaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 51))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 51;
                case 51: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 52))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__TaskMessage);

                    // End of the construct for HR.
                    Tracker.FireEvent(__eventLocations[34], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 52;
                case 52: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 53))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of AddTask for HR.
                    Tracker.FireEvent(__eventLocations[35], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 53;
                case 53: {
                    // Expression AddTask: the Task System adds the task, and the review remembers it (so the
                    // next step can complete it).
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // As in case 42: the new task id is recorded on the review for the next step
                    // to complete.
                    sctx.__taskID = sctx.__WSUtility.AddTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__TaskMessage, 1));
                    if (sctx != null && sctx.__TaskMessage != null) {
                        sctx.UnrefMessage(sctx.__TaskMessage);
                        sctx.__TaskMessage = null;
                    }
                    sctx.__da.UpdateReviewTask(sctx.__reviewID, sctx.__taskID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 54))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 54;
                case 54: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 55))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of AddTask for HR.
                    Tracker.FireEvent(__eventLocations[36], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                // The jump to case 58 skips ClearReviewTask and closes HasHRRep.
                goto case 58;
                case 55: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 56))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ClearReviewTask; entry 55 is 37, the location fired here.
                    Tracker.FireEvent(__eventLocations[37], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 56;
                case 56: {
                    // Expression ClearReviewTask: without an HR representative nobody has a task; every
                    // HR representative sees the review in his list.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // Stores zero as the review's task. When a later GetReviewTask returns that 0,
                    // the oldTaskID > 0 tests in case 19 fail and no task is updated.
                    sctx.__da.UpdateReviewTask(sctx.__reviewID, 0);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 57))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 57;
                case 57: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 58))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of ClearReviewTask.
                    Tracker.FireEvent(__eventLocations[38], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 58;
                case 58: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 59))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 32 closes HasHRRep. Both HR outcomes pass through here before the
                    // jump to the end of Notify.
                    Tracker.FireEvent(__eventLocations[32], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                // Both HR paths end at case 68, together with the manager's branch.
                goto case 68;
                case 59: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 60))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the StartTimer expression on the else branch; entry 59 is 39.
                    Tracker.FireEvent(__eventLocations[39], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 60;
                case 60: {
                    // Expression StartTimer: the criteria are agreed and the rating starts: the manager's turn.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // nextID takes ManagerId from the DAO of case 10; the rating task goes to that
                    // manager.
                    sctx.__nextID = sctx.__da.ManagerId;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 61))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 61;
                case 61: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 62))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of StartTimer.
                    Tracker.FireEvent(__eventLocations[40], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 62;
                case 62: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 63))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of ConstructTaskMessage for the rating.
                    Tracker.FireEvent(__eventLocations[41], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 63;
                case 63: {
                    // TaskDetails as the Task System's AddTaskRequest: the person whose turn it is, then the task.
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    EmployeeReviews.AddTask.AddTaskService_.AddTask_request __msg_TaskMessage = new EmployeeReviews.AddTask.AddTaskService_.AddTask_request("TaskMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // For example, manager 8 and review 42 give Employee Id 8 with the subject
                    // Rate review 42; the description uses only the review id.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:AddTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/AddTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Subject>Rate review {1}</ns0:Subject><ns0:Type>EmployeeReview</ns0:Type><ns0:Status>NotStarted</ns0:Status>" +
                        "<ns0:Description>Please rate the items of review {1}.</ns0:Description></ns0:Task></ns0:AddTaskRequest>",
                        sctx.__nextID, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_TaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    if (sctx.__TaskMessage != null)
                        sctx.UnrefMessage(sctx.__TaskMessage);
                    sctx.__TaskMessage = __msg_TaskMessage;
                    sctx.RefMessage(sctx.__TaskMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__TaskMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 64))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 64;
                case 64: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 65))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__TaskMessage);

                    // End of the rating construct.
                    Tracker.FireEvent(__eventLocations[42], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 65;
                case 65: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 66))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of AddTask for the rating.
                    Tracker.FireEvent(__eventLocations[43], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 66;
                case 66: {
                    // Expression AddTask: the Task System adds the task, and the review remembers it (so the
                    // next step can complete it).
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The rating task becomes the review's current task, for the next step to
                    // complete.
                    sctx.__taskID = sctx.__WSUtility.AddTask(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__TaskMessage, 1));
                    if (sctx != null && sctx.__TaskMessage != null) {
                        sctx.UnrefMessage(sctx.__TaskMessage);
                        sctx.__TaskMessage = null;
                    }
                    sctx.__da.UpdateReviewTask(sctx.__reviewID, sctx.__taskID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 67))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 67;
                case 67: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 68))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of AddTask; falls through to case 68.
                    Tracker.FireEvent(__eventLocations[44], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 68;
                case 68: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 69))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 22 closes Notify, where all three decision branches meet.
                    Tracker.FireEvent(__eventLocations[22], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 69;
                case 69: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 70))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of SendMessage; entry 69 is 45, and entries 70 and 71 keep the same
                    // location.
                    Tracker.FireEvent(__eventLocations[45], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 70;
                case 70: {
                    // The body context has to reach pending commit before the reply leaves. If it
                    // is not ready, Blocked keeps progress at 70 and this case runs again.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 71))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 71;
                case 71: {
                    // Start of Send
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 72))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    VerifyCriteriaPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Closing the port after the reply ends the request/response exchange. The
                    // field is then nulled, so no later case can use the port.
                    VerifyCriteriaPort.Close(sctx, s);
                    VerifyCriteriaPort = null;
                    // If the caller asked to stop on an outgoing request, the segment returns here
                    // with progress already at 72.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 72;
                case 72: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 73))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The end-of-send event names the reply and the port for tracking.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "VerifyCriteriaPort";

                    Tracker.FireEvent(__eventLocations[46], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 73;
                case 73: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 74))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Location 47 with the end-of-body event closes the body.
                    Tracker.FireEvent(__eventLocations[47], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 74;
                case 74: {
                    __VerifyCriteria_1 sctx = (__VerifyCriteria_1)_stateMgrs[1];
                    // The helpers and the token are dropped before commit; the messages stay
                    // referenced in the context.
                    if (sctx != null) {
                        sctx.__da = null;
                        sctx.__WSUtility = null;
                        sctx.__authToken = null;
                    }
                    // If cleanup is not ready, Blocked keeps progress at 74 and this case runs
                    // again.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 75))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 75;

                // Progress 75 falls out of the switch to commit the body context; progress 76
                // means OnCommit has already run.
                case 75:
                    break;
                case 76:
                    goto MarkForCommit;
                default:
                    // Any progress past 76 is treated as already finished.
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Progress moves to 76 before OnCommit. A rerun after this point jumps straight to
            // MarkForCommit, so the body is not committed a second time.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 76))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__VerifyCriteria_1)_stateMgrs[1]).OnCommit();

    MarkForCommit:
            s.SegmentDone();
            // Wakes segment0, which was left Blocked at progress 3 and now finishes the root
            // context.
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // The root context of segment0. Besides its segment bookkeeping it carries only the
        // activation subscription wrapper from segment0, which creates it, to segment1's receive,
        // which reads it.
        [System.Serializable()]
        public class __VerifyCriteria_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set in segment0 case 0 from ActivationSubGuids[0] and the port; read in segment1
            /// case 3.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __VerifyCriteria_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "VerifyCriteria") {
            }
            
            /// <summary>
            /// Index 0 matches the slot in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// The root context begins and ends in segment 0.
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
            /// -1 means no compensation segment, in line with the eNone attribute on __bodyProxy.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On an error the root runs its Finally and returns false, so the error is not handled
            /// at this level.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // The body context of segment1. It holds every message and variable of the orchestration,
        // and it is Serializable, so their values are kept with the instance state between steps.
        [System.Serializable()]
        public class __VerifyCriteria_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            

            /// <summary>
            /// The request, set in case 3 and read by cases 7 and 10.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_EmployeeReviews_verifyCriteria __InputMessage;

            /// <summary>
            /// The DAO's reply; its Type feeds decision.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("DecisionMessage")]
            public __messagetype_EmployeeReviews_verifyCriteriaDecision __DecisionMessage;

            /// <summary>
            /// The reply, built in case 13 and sent in case 71.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_EmployeeReviews_reviewConfirmationType __OutputMessage;

            /// <summary>
            /// Built in case 21 or 27 and cleared right after the UpdateTask call.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("UpdateTaskMessage")]
            public EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __UpdateTaskMessage;

            /// <summary>
            /// Built in case 39, 50 or 63 and cleared right after the AddTask call. Notify takes
            /// one branch, so at most one of these builds runs per instance.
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
            /// Read from the request, and used in every task text, in the reply, and in each DAO
            /// call that takes a review id.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reviewID")]
            internal int __reviewID;

            /// <summary>
            /// EmployeeID or HRRepID, whichever the request carries; written as the Employee Id of
            /// the completed task.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("verifierID")]
            internal int __verifierID;

            /// True when the employee verifies, false when HR does.
            [Microsoft.XLANGs.Core.UserVariable("byEmployee")]
            internal bool __byEmployee;

            /// The DAO's decision: NotifyManager, NotifyHR or StartTimer.
            [Microsoft.XLANGs.Core.UserVariable("decision")]
            internal string __decision;

            /// <summary>
            /// The review's task when this request arrived; only values above 0 lead to an update.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("oldTaskID")]
            internal int __oldTaskID;

            /// <summary>
            /// Reused for whoever gets the next task: ManagerId on two branches, the HR
            /// representative on the third.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("nextID")]
            internal int __nextID;

            /// <summary>
            /// The id returned by AddTask, stored on the review right afterwards.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("taskID")]
            internal int __taskID;

            public __VerifyCriteria_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "VerifyCriteria") {
            }
            
            /// <summary>
            /// Index 1 matches the slot in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// The body context commits together with its parent, the root context.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Segment 1 both starts and ends this context.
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
            /// -1: no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// The same as the root: Finally runs and false is returned, leaving the error
            /// unhandled here.
            /// </summary>
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
