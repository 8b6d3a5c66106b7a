/*
 * Runs HR's processing of one employee review as a BizTalk orchestration. A ProcessReview request
 * on ProcessReviewPort starts a new instance. The instance reads the caller's token and the
 * request's values, loads the stored review through the DAO to find the employee, and has the DAO
 * build the reviewConfirmation reply. It then completes the review's open task through WSHelper
 * when there is one, and asks WSHelper for a salary change and a bonus only when the request
 * carries them, before sending the reply on the same port. The work runs in two resumable segments
 * that share their state through two contexts.
 */
namespace EmployeeReviews{
    using System;
    using EllaVio.EmployeeReviews.DAL;
    using EllaVio.EmployeeReviews.Utility;

    #region Orchestration Service
    /// <summary>
    /// HR processes a review whose ratings the employee has verified. The static subscription
    /// activates a new instance for each ProcessReview request on ProcessReviewPort. The DAO moves
    /// the review to Processing; HR's task is completed; the Payroll System is asked for the salary
    /// change and the bonus, each with the address of the service it calls back when done
    /// (SalaryUpdated, BonusPaid), which completes the review; the reviewConfirmation is the reply
    /// on the same port.
    /// </summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.StaticSubscription(0, "ProcessReviewPort", "ProcessReview", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePorts(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] { Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements }, new System.Type[] { typeof(WSProcessReviewPortType) }, new string[] { "ProcessReviewPort" }, new System.Type[] { null })]
    [Microsoft.XLANGs.BaseTypes.Service(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    internal sealed class ProcessReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #region Symbol Information
        // The shape IDs here are the GUIDs used in __eventLocations.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>25e2cb3f-9bc7-5d3a-90d4-81b9141f3815</ShapeID>      \n<children>" +
            "\n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>91d95595-5939-5e06-8d61-f9dfd267b6fa</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ReceiveMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>075d7c6b-e937-55ef-91d1-42984da13410</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetAuthToken</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>4c3af3fc-7f56-5a4c-b232-f3dcae390390</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructReviewMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>78dc118b-2a71-5d26-bfd6-283cf57a2e43</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>ConstructOutputMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>55d25015-b44e-52d5-968f-aeba7062fc5d</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>GetReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>2b854299-5fc8-5757-bb76-70c757c8b97a</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructUpdateTaskMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>f68ac82e-ec08-5195-b616-5fb05068450f</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>UpdateTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>59243be1-11e5-5233-a010-9ca75f7c0990</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasReviewTask</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>2d44dcd5-a57a-56a7-a76c-fdc27fb5e35f</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructSalaryMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>58508f7c-a924-50cf-a97a-447156ecb535</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>UpdateSalary</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>78d3ab1d-c750-5cde-8215-c71eb75afb31</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasSalaryChange</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>17c3de84-6205-5964-a308-6283a2462fee</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>ConstructBonusMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>6271679b-57c7-5760-969e-95b5fcd87daa</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>      <shapeText>PayBonus</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>49321550-3386-599b-9449-b8010e1a257f</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>HasBonus</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>5242b838-4dfa-55b6-9e77-9d4689f9a84e</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>      <shapeText>SendMessage</shapeText>\n<children></children>\n  </ShapeInfo>" +
            "\n</children>\n  </ProcessFlow>\n<Metadata>\n<TrkMetadata>\n<ActionName>'ProcessReview'</ActionName><IsAtomic>0</IsAtomic><ShapeID>'25e2cb3f-9bc7-5d3a-90d4-81b9141f3815'</ShapeID>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Receive on ProcessReviewPort (operation ProcessReview); the principal and the request's
        // values; the review's employee from DAO.GetSingleReviewFromDB; Construct the confirmation with
        // DAO.ProcessReview; complete HR's task; the salary change and the bonus through WSHelper;
        // Send the confirmation on the same port.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>" +
            "\n<om:Element Type='Module' OID='25e2cb3f-9bc7-5d3a-90d4-81b9141f3815'><om:Property Name='Name' Value='EmployeeReviews' />" +
            "\n<om:Element Type='ServiceDeclaration' ParentLink='Module_ServiceDeclaration'><om:Property Name='TypeModifier' Value='Internal' /><om:Property Name='Name' Value='ProcessReview' />" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.EmployeeReviews.DAL.DAO' /><om:Property Name='Name' Value='da' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='EllaVio.EmployeeReviews.Utility.WSHelper' /><om:Property Name='Name' Value='WSUtility' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.String' /><om:Property Name='Name' Value='authToken' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Xml.XmlDocument' /><om:Property Name='Name' Value='doc' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='reviewID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='hrRepID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='employeeID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Int32' /><om:Property Name='Name' Value='oldTaskID' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Object' /><om:Property Name='Name' Value='salaryChange' /></om:Element>" +
            "\n<om:Element Type='VariableDeclaration' ParentLink='ServiceDeclaration_VariableDeclaration'><om:Property Name='Type' Value='System.Object' /><om:Property Name='Name' Value='bonusPayment' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.processReview' /><om:Property Name='Name' Value='InputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.singleReviewType' /><om:Property Name='Name' Value='ReviewMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.reviewConfirmationType' /><om:Property Name='Name' Value='OutputMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request' /><om:Property Name='Name' Value='UpdateTaskMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_request' /><om:Property Name='Name' Value='SalaryMessage' /></om:Element>" +
            "\n<om:Element Type='MessageDeclaration' ParentLink='ServiceDeclaration_MessageDeclaration'><om:Property Name='Type' Value='EmployeeReviews.PayBonus.PayBonusService_.PayBonus_request' /><om:Property Name='Name' Value='BonusMessage' /></om:Element>" +
            "\n<om:Element Type='ServiceBody' ParentLink='ServiceDeclaration_ServiceBody'>" +
            "\n<om:Element Type='Receive' OID='91d95595-5939-5e06-8d61-f9dfd267b6fa' ParentLink='ServiceBody_Statement'><om:Property Name='Activate' Value='True' /><om:Property Name='PortName' Value='ProcessReviewPort' /><om:Property Name='MessageName' Value='InputMessage' /><om:Property Name='OperationName' Value='ProcessReview' /><om:Property Name='OperationMessageName' Value='Request' /><om:Property Name='Name' Value='ReceiveMessage' /></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='075d7c6b-e937-55ef-91d1-42984da13410' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='authToken = InputMessage(SOAP.UserDefined);&#xD;&#xA;reviewID = InputMessage.ID;&#xD;&#xA;hrRepID = InputMessage.HRRepID;&#xD;&#xA;salaryChange = InputMessage.SalaryChange;&#xD;&#xA;bonusPayment = InputMessage.BonusPayment;' /><om:Property Name='Name' Value='GetAuthToken' /></om:Element>" +
            "\n<om:Element Type='Construct' OID='4c3af3fc-7f56-5a4c-b232-f3dcae390390' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructReviewMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='04c7a24b-762b-5966-8616-fa57375139f1' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;ReviewMessage = da.GetSingleReviewFromDB(reviewID);&#xD;&#xA;employeeID = xpath(ReviewMessage, &quot;number(...EmployeeID)&quot;);' /><om:Property Name='Name' Value='MessageAssignment_ConstructReviewMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='Construct' OID='78dc118b-2a71-5d26-bfd6-283cf57a2e43' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='ConstructOutputMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='7d755bdd-b428-51ad-ad67-e90ecea41713' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='da = new EllaVio.EmployeeReviews.DAL.DAO();&#xD;&#xA;OutputMessage = da.ProcessReview(InputMessage);' /><om:Property Name='Name' Value='MessageAssignment_ConstructOutputMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='55d25015-b44e-52d5-968f-aeba7062fc5d' ParentLink='ServiceBody_Statement'><om:Property Name='Expression' Value='oldTaskID = da.GetReviewTask(reviewID);' /><om:Property Name='Name' Value='GetReviewTask' /></om:Element>" +
            "\n<om:Element Type='Decision' OID='59243be1-11e5-5233-a010-9ca75f7c0990' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasReviewTask' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='oldTaskID &gt; 0' />" +
            "\n<om:Element Type='Construct' OID='2b854299-5fc8-5757-bb76-70c757c8b97a' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructUpdateTaskMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='87080a6f-a0c7-53fc-b7e5-b0175e8361ce' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...hrRepID, oldTaskID, Completed...);&#xD;&#xA;UpdateTaskMessage.TaskDetails = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructUpdateTaskMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='f68ac82e-ec08-5195-b616-5fb05068450f' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.UpdateTask(authToken, UpdateTaskMessage);' /><om:Property Name='Name' Value='UpdateTask' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Decision' OID='78d3ab1d-c750-5cde-8215-c71eb75afb31' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasSalaryChange' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='salaryChange != null' />" +
            "\n<om:Element Type='Construct' OID='2d44dcd5-a57a-56a7-a76c-fdc27fb5e35f' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructSalaryMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='69a3f01e-f706-573b-8661-28dd7f52e5e9' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...reviewID, employeeID, WSUtility.GetSalaryUpdatedURL(), salaryChange...);&#xD;&#xA;SalaryMessage.UpdateRequest = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructSalaryMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='58508f7c-a924-50cf-a97a-447156ecb535' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.UpdateSalary(authToken, SalaryMessage);' /><om:Property Name='Name' Value='UpdateSalary' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Decision' OID='49321550-3386-599b-9449-b8010e1a257f' ParentLink='ServiceBody_Statement'><om:Property Name='Name' Value='HasBonus' />" +
            "\n<om:Element Type='DecisionBranch' ParentLink='ReallyComplexStatement_Branch'><om:Property Name='Expression' Value='bonusPayment != null' />" +
            "\n<om:Element Type='Construct' OID='17c3de84-6205-5964-a308-6283a2462fee' ParentLink='ComplexStatement_Statement'><om:Property Name='Name' Value='ConstructBonusMessage' />" +
            "\n<om:Element Type='MessageAssignment' OID='73fc7ecb-dd17-56c7-af87-d6fe7c079f96' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='doc = new System.Xml.XmlDocument();&#xD;&#xA;doc.LoadXml(...reviewID, employeeID, WSUtility.GetBonusPaidURL(), bonusPayment...);&#xD;&#xA;BonusMessage.BonusRequest = doc;' /><om:Property Name='Name' Value='MessageAssignment_ConstructBonusMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='VariableAssignment' OID='6271679b-57c7-5760-969e-95b5fcd87daa' ParentLink='ComplexStatement_Statement'><om:Property Name='Expression' Value='WSUtility.PayBonus(authToken, BonusMessage);' /><om:Property Name='Name' Value='PayBonus' /></om:Element></om:Element></om:Element>" +
            "\n<om:Element Type='Send' OID='5242b838-4dfa-55b6-9e77-9d4689f9a84e' ParentLink='ServiceBody_Statement'><om:Property Name='PortName' Value='ProcessReviewPort' /><om:Property Name='MessageName' Value='OutputMessage' /><om:Property Name='OperationName' Value='ProcessReview' /><om:Property Name='OperationMessageName' Value='Response' /><om:Property Name='Name' Value='SendMessage' /></om:Element></om:Element>" +
            "\n<om:Element Type='PortDeclaration' ParentLink='ServiceDeclaration_PortDeclaration'><om:Property Name='PortModifier' Value='Implements' /><om:Property Name='Type' Value='EmployeeReviews.WSProcessReviewPortType' /><om:Property Name='Name' Value='ProcessReviewPort' /></om:Element></om:Element></om:Element></om:MetaModel>\n";
        #endregion
        
        #region Orchestration Body
        // The body proxy carries only the CallCompensation attribute, set to eNone with empty name
        // lists, so the service declares no compensation calls; the method itself does nothing.
        [Microsoft.XLANGs.BaseTypes.CallCompensation(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() { }
        #endregion
        
        #region Orchestration UUID
        // Exposes the id that the static constructor computes by hashing this type, so every
        // instance of ProcessReview reports the same value.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        // Instance form of UUID; the value is shared by the whole type rather than set per
        // instance.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        #endregion
        
        #region Activation Subscription ID
        // The runtime assigns the activation subscription ids through this setter. At progress 0,
        // segment0 reads index 0 to wrap the subscription for the activating receive, so the array
        // must be set before the first segment runs.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Always true: an instance exists only because the activating receive on ProcessReviewPort
        // matched, in line with the activate flag in the StaticSubscription attribute.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        #endregion
        
        internal bool IsExeced = false ;
        
        #region Service Uses
        // Both static readonly flags are assigned in the static constructor: access is internal
        // and the service is not execable.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access ;
        
        public static readonly bool __execable;
        #endregion
        
        #region Service State Variables
        
        // Assigned once by the static constructor from HashServiceType; nothing in this class
        // changes it afterwards.
        [System.NonSerialized()]
        static System.Guid _serviceId;
        
        [System.NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        // Stays null because the orchestration declares no correlation types; CorrelationTypes
        // returns this value unchanged, and StaticConvoySetInformation likewise returns null.
        static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The static constructor binds the PortInfo to this field by name (Instance | NonPublic).
        [Microsoft.XLANGs.BaseTypes.LogicalBinding()]
        [Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariable("ProcessReviewPort")]
        internal WSProcessReviewPortType ProcessReviewPort;

        // XPaths of the request (children of processReview are unqualified) and of the review's
        // employee in the singleReview the DAO reads.
        private const string __xpathReviewID = "/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ID' and namespace-uri()='']";
        // Same shape as the ID path: a direct, unqualified child of the processReview root. Case 7
        // unboxes the loaded value with an int cast, which succeeds only when XPathLoad returns a
        // boxed int.
        private const string __xpathHRRepID = "/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='HRRepID' and namespace-uri()='']";
        // Loaded as decimal but kept as an object in __salaryChange, so the decision at case 28
        // can test it against null instead of against a default number.
        private const string __xpathSalaryChange = "/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='SalaryChange' and namespace-uri()='']";
        // Handled the same way as SalaryChange: the decimal is boxed into __bonusPayment and
        // tested for null at case 37.
        private const string __xpathBonusPayment = "/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='BonusPayment' and namespace-uri()='']";
        // Three steps deep: singleReview, its Employee child, then EmployeeID, with only the root
        // namespace-qualified. It reads the document the DAO returns in case 10, not the incoming
        // request.
        private const string __xpathEmployeeID = "/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Employee' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']";

        // Runs once for the type before any instance exists. It fixes the access flags, derives
        // the service id from the type, and describes the single implemented port, whose field it
        // finds by reflection under the exact name ProcessReviewPort; renaming that field would
        // make GetField return null.
        static ProcessReview() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            
            // Derived from the type rather than stored in the class; UUID and ServiceId both
            // return this value.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(ProcessReview));

            // One implemented port with the single operation ProcessReview (request processReview,
            // response reviewConfirmationType). The Task and Payroll Systems are called through
            // WSHelper, not through ports of this orchestration.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { WSProcessReviewPortType.ProcessReview },
                    typeof(ProcessReview).GetField("ProcessReviewPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(ProcessReview), "ProcessReviewPort"),
                    null)
            };

            // Called last, after _serviceId and _portInfo have been assigned, so the cached state
            // includes the port table.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        #endregion
        
        // Two segments and two state managers: slot 0 is the root context, slot 1 the body
        // context that segment0 creates at progress 1.
        private void ConstructorHelper() {
            // Segment 0 runs the outer lifecycle in segment0 and segment 1 runs the request body
            // in segment1; the delegates point at instance methods, so each instance builds its
            // own array here.
            this._segments = new Microsoft.XLANGs.Core.Segment[2];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            this._Locks = 0;
            // Only the root context exists at construction. Slot 1 of _stateMgrs stays null until
            // segment0 reaches progress 1 and stores the body context there, so no code may read
            // _stateMgrs[1] before that step.
            this._rootContext = new __ProcessReview_root_0(this);
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            FinalConstruct();
        }
        
        // Activation constructor, taking a session and a tracker. Both constructors end in
        // ConstructorHelper, so the segment and context setup is the same however the instance is
        // started.
        public ProcessReview(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"ProcessReview", tracker) {
            ConstructorHelper();
        }
        
        // Constructor for running under a parent service, identified by a call index; it names the
        // service the same way and shares all setup with the activation constructor.
        public ProcessReview(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "ProcessReview") {
            ConstructorHelper();
        }
        
        #region Correlation Types
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Filled by the static constructor with exactly one entry, so index 0 in PortsInformation
        // and StaticSubscriptionsInformation always refers to ProcessReviewPort.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        #endregion
        
        #region Correlation Sets
        [System.NonSerialized()]
        static System.Guid[] _convoySetIds;

        // The runtime stores convoy set ids through this setter. No convoy correlation is
        // declared, and StaticConvoySetInformation below returns null.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }

        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }

        #endregion
        
        #region Port Information
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        // Builds a fresh Hashtable on every read, keyed by port name. With a single port it holds
        // one entry, whose key is the Name of _portInfo[0].
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portList = new System.Collections.Hashtable();
                portList[_portInfo[0].Name] = _portInfo[0];

                return portList;
            }
        }

        #endregion
        
        #region Service Nesting Information
        // All three lists are empty: the orchestration neither calls, starts nor execs other
        // orchestrations, and it reaches the Task and Payroll Systems only through WSHelper method
        // calls.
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
            // Allocated anew on every read. The single entry here corresponds to the single
            // activation id that segment0 reads at index 0.
            get {
                return new object [] {
                    new object [] {
                        _portInfo[0], 0, null, -1, true
                }};
            }
        }

        #endregion
        
        #region Event Location Checkpoints
        // Thirty-two tracking locations. Entries 0 and 31 frame the whole body, and each shape in
        // between has a pair: the entry marked true is fired with a Start event and the next one,
        // marked false, with the matching End event. These indexes are the values that
        // __progressLocation1 stores and that segment1 passes to Tracker.FireEvent, so inserting
        // an entry shifts both.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "91d95595-5939-5e06-8d61-f9dfd267b6fa", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "91d95595-5939-5e06-8d61-f9dfd267b6fa", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "075d7c6b-e937-55ef-91d1-42984da13410", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "075d7c6b-e937-55ef-91d1-42984da13410", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "4c3af3fc-7f56-5a4c-b232-f3dcae390390", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "4c3af3fc-7f56-5a4c-b232-f3dcae390390", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "78dc118b-2a71-5d26-bfd6-283cf57a2e43", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "78dc118b-2a71-5d26-bfd6-283cf57a2e43", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "55d25015-b44e-52d5-968f-aeba7062fc5d", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "55d25015-b44e-52d5-968f-aeba7062fc5d", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "59243be1-11e5-5233-a010-9ca75f7c0990", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "59243be1-11e5-5233-a010-9ca75f7c0990", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "2b854299-5fc8-5757-bb76-70c757c8b97a", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "2b854299-5fc8-5757-bb76-70c757c8b97a", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "f68ac82e-ec08-5195-b616-5fb05068450f", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "f68ac82e-ec08-5195-b616-5fb05068450f", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "78d3ab1d-c750-5cde-8215-c71eb75afb31", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "78d3ab1d-c750-5cde-8215-c71eb75afb31", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "2d44dcd5-a57a-56a7-a76c-fdc27fb5e35f", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(20, "2d44dcd5-a57a-56a7-a76c-fdc27fb5e35f", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(21, "58508f7c-a924-50cf-a97a-447156ecb535", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(22, "58508f7c-a924-50cf-a97a-447156ecb535", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(23, "49321550-3386-599b-9449-b8010e1a257f", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(24, "49321550-3386-599b-9449-b8010e1a257f", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(25, "17c3de84-6205-5964-a308-6283a2462fee", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(26, "17c3de84-6205-5964-a308-6283a2462fee", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(27, "6271679b-57c7-5760-969e-95b5fcd87daa", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(28, "6271679b-57c7-5760-969e-95b5fcd87daa", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(29, "5242b838-4dfa-55b6-9e77-9d4689f9a84e", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(30, "5242b838-4dfa-55b6-9e77-9d4689f9a84e", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(31, "00000000-0000-0000-0000-000000000000", 1, false)};

        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        #endregion
        
        // Shared payloads for events that carry no message: Start events for the body, receive,
        // expressions, constructs, decisions and send, and End events for expressions, decisions
        // and the body. End events for receive, construct and send are built inside segment1 so
        // that they can list the message involved.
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

        // Entry i is the event location for segment progress i: 0..4 for segment0, 0..52 for
        // segment1.
        public static int[] __progressLocation0 = {0,0,0,31,31};
        // Worked example: progress 19 evaluates HasReviewTask, and index 19 holds 11, the start
        // location of that decision. Progress 26, where both branches meet, holds 12, its end
        // location, so the location mapped for a progress value matches the shape running at that
        // step whichever branch was taken.
        public static int[] __progressLocation1 = {0,0,1,1,2,2,3,3,4,5,5,6,7,7,8,9,9,10,11,11,13,13,14,15,15,16,12,17,17,19,19,20,21,21,22,18,23,23,25,25,26,27,27,28,24,29,29,29,30,31,31,31,31};
        // One map per segment, indexed by segment number in the same order as _segments.
        public static int[][] __progressLocations = {__progressLocation0,__progressLocation1};
        public override int[][] ProgressLocations{get {return __progressLocations;}}
        
        // Drives the instance's outer lifecycle as a switch on the segment's persisted Progress.
        // Each case does one step and advances Progress, so a resumed run re-enters at the
        // recorded case. The segment pauses whenever PostProgressInc fails, and after starting the
        // body context it returns Blocked until segment1 calls PredecessorDone.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[0];

            switch (s.Progress) {
                // Creates the port instance and the activation subscription wrapper. The wrapper
                // is kept in the root context because segment1 fetches the subscription from it
                // when it waits for the request at its progress 3.
                case 0: {
                    // Start receive to init correlations
                    ProcessReviewPort = new WSProcessReviewPortType(0, this);
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).PrologueCompleted = true;
                    ((__ProcessReview_root_0) _stateMgrs[0]).__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], ProcessReviewPort, this);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // When the caller asks to stop at initialisation, the segment returns once the
                    // subscription is set up and before any body context exists; a later run
                    // resumes at case 1.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == Microsoft.XLANGs.Core.StopConditions.Initialized)
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                }
                goto case 1;
                case 1: {
                    // Construct service context
                    __ProcessReview_1 __segment2_0Context = new __ProcessReview_1(this);
                    // Slot 1 is filled only here. Every case of segment1 casts _stateMgrs[1] to
                    // __ProcessReview_1, so segment1 can run only after this step.
                    _stateMgrs[1] = __segment2_0Context;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 2;
                case 2: {
                    // Create new context for child segment 1
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1]);
    
                    // Progress is moved to 3 before the segment returns Blocked. When segment1
                    // finishes and calls PredecessorDone, segment0 therefore resumes at case 3 and
                    // does not start the body again.
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                case 3: {
                    // Returns Blocked until the root context can clean up and prepare to commit;
                    // Progress moves to 4 only after that succeeds.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[0]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                case 4: {
                    //Finally
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // Final step: the body context's Finally runs before ServiceDone, then the
                    // root context commits and the segment reports Completed. This case requires
                    // segment1 to have left a __ProcessReview_1 in slot 1.
                    sctx.Finally();
                    ServiceDone(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
    
                    ((__ProcessReview_root_0)_stateMgrs[0]).OnCommit();
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
            // Reached only for a Progress outside 0 to 4, which the cases above never set; the
            // segment then simply reports Completed.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        // Body: Receive; GetAuthToken; Construct ReviewMessage (DAO.GetSingleReviewFromDB) and
        // OutputMessage (DAO.ProcessReview); GetReviewTask; Decide HasReviewTask (UpdateTask); Decide
        // HasSalaryChange (UpdateSalary); Decide HasBonus (PayBonus); Send; commit.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // A local variable: GetMessageId fills it at case 3 and ReceiveMessage uses it in that
            // same run, so it is not carried across a pause.
            Microsoft.XLANGs.Core.Envelope msgEnv1 = null ;
            Microsoft.XLANGs.Core.Segment s = _segments[1];

            switch (s.Progress) {
                // Resets the body variables before anything else runs. The object references start
                // as null, and __doc gets an empty serialization proxy whose document is assigned
                // at case 5.
                case 0:
                {
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    sctx.__da = null;
                    sctx.__WSUtility = null;
                    sctx.__authToken = null;
                    sctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)sctx).PrologueCompleted = true;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)sctx, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 1;
                case 1: {
                    // Cases that only track advance Progress with PreProgressInc before they fire
                    // their event. Cases that change state call PostProgressInc after their work.
                    // When either call returns false, the segment returns Paused.
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    // Under a debugger, each tracking point returns InBreakpoint after it fires.
                    // Progress has already moved on, so the next run continues with the following
                    // case.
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
                    // Wait for message InputMessage on port ProcessReviewPort
                    __ProcessReview_root_0 rootCtx = (__ProcessReview_root_0)_stateMgrs[0];
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];

                    // Returns Blocked until a message that matches the activation subscription
                    // arrives. Progress stays at 3 until PostProgressInc succeeds, so every resume
                    // repeats the wait until then.
                    if (!ProcessReviewPort.GetMessageId(rootCtx.__subWrapper0.getSubscription(this), s, sctx, out msgEnv1))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    // Releases any message left from an earlier pass before it is replaced. The
                    // same release, create and reference pattern guards every message this segment
                    // constructs.
                    if (sctx.__InputMessage != null)
                        sctx.UnrefMessage(sctx.__InputMessage);
                    sctx.__InputMessage = new __messagetype_EmployeeReviews_processReview("InputMessage", sctx);
                    sctx.RefMessage(sctx.__InputMessage);
                    // Copies the envelope found by GetMessageId into the new InputMessage, which
                    // every later step reads.
                    ProcessReviewPort.ReceiveMessage(0, msgEnv1, sctx.__InputMessage, null, sctx, s);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 4;
                case 4: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    // The end-of-receive event carries InputMessage and the port name, unlike the
                    // shared Start payloads, so the tracked data shows which message arrived.
                    evStruct.Messages.Add(sctx.__InputMessage);
                    evStruct.PortName = "ProcessReviewPort";

                    Tracker.FireEvent(__eventLocations[2], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
                case 5: {
                    // The declared initialisers.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // These values replace the nulls set at progress 0. __authToken is overwritten
                    // at case 7 before any WSHelper call reads it.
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
                    // Expression GetAuthToken: the principal signs the Task and Payroll System calls; the review,
                    // the HR representative, and the salary change and bonus (each optional) are read from the request.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    sctx.__authToken = ((string)(sctx.__InputMessage.GetPropertyValueThrows(typeof(SOAP.UserDefined))));
                    // ID and HRRepID are unboxed with int casts, so both must load as boxed ints.
                    // The token on the line above comes from the SOAP.UserDefined context property
                    // rather than from the XML body.
                    sctx.__reviewID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathReviewID, typeof(int))));
                    sctx.__hrRepID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathHRRepID, typeof(int))));
                    // The two optional values stay boxed as objects, so the decisions at cases 28
                    // and 37 can test them for null; when present, each holds a decimal.
                    sctx.__salaryChange = Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathSalaryChange, typeof(decimal));
                    sctx.__bonusPayment = Microsoft.XLANGs.Core.Part.XPathLoad(sctx.__InputMessage.part, __xpathBonusPayment, typeof(decimal));
    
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
                case 9: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // The construct's start event fires before the DAO is called, so tracking
                    // records the start of the construct before the database read runs.
                    Tracker.FireEvent(__eventLocations[5], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
                case 10: {
                    // The review as stored: Payroll pays its employee.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    __messagetype_EmployeeReviews_singleReviewType __msg_ReviewMessage = new __messagetype_EmployeeReviews_singleReviewType("ReviewMessage", sctx);
                    // Each construct step creates its own DAO. Case 16 uses whichever DAO was
                    // assigned last, which is the one from case 13.
                    sctx.__da = new DAO();
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_ReviewMessage.part).LoadFrom(sctx.__da.GetSingleReviewFromDB(sctx.__reviewID));
                    // EmployeeID comes from the stored review, not from the request, and feeds
                    // both payroll requests. For example, a review whose Employee/EmployeeID is 42
                    // sets __employeeID to 42 for the salary request and the bonus request alike.
                    sctx.__employeeID = ((int)(Microsoft.XLANGs.Core.Part.XPathLoad(__msg_ReviewMessage.part, __xpathEmployeeID, typeof(int))));
                    if (sctx.__ReviewMessage != null)
                        sctx.UnrefMessage(sctx.__ReviewMessage);
                    sctx.__ReviewMessage = __msg_ReviewMessage;
                    sctx.RefMessage(sctx.__ReviewMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__ReviewMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 11;
                case 11: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // End-of-construct events list the message just built; the same form repeats
                    // for OutputMessage and for the three request messages.
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__ReviewMessage);

                    Tracker.FireEvent(__eventLocations[6], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 12;
                case 12: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[7], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
                case 13: {
                    // DAO.ProcessReview moves the review to Processing and returns the reviewConfirmation.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    __messagetype_EmployeeReviews_reviewConfirmationType __msg_OutputMessage = new __messagetype_EmployeeReviews_reviewConfirmationType("OutputMessage", sctx);
                    // The DAO receives a wrapper around InputMessage made by
                    // CreateMessageWrapperForUserCode, not the message itself. The document it
                    // returns becomes the reply that case 47 sends.
                    sctx.__da = new DAO();
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_OutputMessage.part).LoadFrom(sctx.__da.ProcessReview(base.CreateMessageWrapperForUserCode(sctx.__InputMessage, 1)));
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

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__OutputMessage);

                    Tracker.FireEvent(__eventLocations[8], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 15;
                case 15: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[9], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
                case 16: {
                    // Expression GetReviewTask: the task the review has (-1 for none).
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // Reuses the DAO from case 13. The int result decides the next branch: only a
                    // value above zero counts as an open task.
                    sctx.__oldTaskID = sctx.__da.GetReviewTask(sctx.__reviewID);
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 17;
                case 17: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[10], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 18;
                case 18: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Fires the decision's start location 11 with the shared Start|If payload
                    // before case 19 evaluates the condition.
                    Tracker.FireEvent(__eventLocations[11], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 19;
                case 19: {
                    // Decide HasReviewTask: HR's task is completed. Without one the branch is skipped.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // Example: GetReviewTask returning 345 sets progress 20 and builds the task
                    // update. Returning -1 or 0 jumps straight to 26, the shared end of the
                    // decision, so no Task System call is made.
                    if (sctx.__oldTaskID > 0) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 20))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 20;
                    }
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 26;
                case 20: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Start of the task construct, fired only on the branch where an open task
                    // exists.
                    Tracker.FireEvent(__eventLocations[13], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 21;
                case 21: {
                    // TaskDetails as the Task System's UpdateTaskRequest: the owner's task, with the subject and
                    // description it was given, now completed.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __msg_UpdateTaskMessage = new EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request("UpdateTaskMessage", sctx);
                    // Each request gets a new XmlDocument, because the salary and bonus requests
                    // later reuse the same __doc variable.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // Placeholders: {0} is the HR representative as the task's employee, {1} the
                    // task id, {2} the current local date in yyyy-MM-dd form, and {3} the review
                    // id, used in both subject and description. For example, hrRepID 12, task 345
                    // and review 67 give Employee Id 12, Task Id 345 and the subject Process
                    // review 67. InvariantCulture keeps the numbers free of culture-specific
                    // formatting.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:UpdateTaskRequest xmlns:ns0=\"http://EllaVio.com/TaskSystem/UpdateTaskService\"><ns0:Employee><ns0:Id>{0}</ns0:Id></ns0:Employee>" +
                        "<ns0:Task><ns0:Id>{1}</ns0:Id><ns0:Subject>Process review {3}</ns0:Subject><ns0:CompletedDate>{2:yyyy-MM-dd}</ns0:CompletedDate>" +
                        "<ns0:Status>Completed</ns0:Status><ns0:Description>The employee has verified the ratings of review {3}. Please process it.</ns0:Description></ns0:Task></ns0:UpdateTaskRequest>",
                        sctx.__hrRepID, sctx.__oldTaskID, System.DateTime.Now, sctx.__reviewID));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_UpdateTaskMessage.TaskDetails).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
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

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__UpdateTaskMessage);

                    Tracker.FireEvent(__eventLocations[14], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 23;
                case 23: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[15], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 24;
                case 24: {
                    // Expression UpdateTask: the Task System marks the task completed.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // The call uses the token from the request and a wrapper of UpdateTaskMessage.
                    // Afterwards the message is released and the field set to null, so the context
                    // no longer references it for the rest of the body.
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

                    Tracker.FireEvent(__eventLocations[16], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 26;
                case 26: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Both paths of HasReviewTask meet here: the task branch arrives from case 25
                    // and the skip from case 19. Either way, the decision's end event fires with
                    // location 12.
                    Tracker.FireEvent(__eventLocations[12], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 27;
                case 27: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[17], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 28;
                case 28: {
                    // Decide HasSalaryChange: the Payroll System is asked for a salary change the request gives.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // Example: a request with SalaryChange 1250.5 leaves a boxed decimal here and
                    // goes on to case 29. A null value moves to 35, where the decision ends
                    // without a payroll call.
                    if (sctx.__salaryChange != null) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 29))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 29;
                    }
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 35;
                case 29: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[19], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 30;
                case 30: {
                    // UpdateRequest as the Payroll System's UpdateSalaryRequest: the review is the unique id
                    // that comes back with the notice, sent to the SalaryUpdated service of this system.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_request __msg_SalaryMessage = new EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_request("SalaryMessage", sctx);
                    // The salary request gets its own fresh document. From here on, __doc holds
                    // this document rather than the task document built at case 21.
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // {0} is the review id as UniqueID, {1} the employee id from the stored
                    // review, {2} the SalaryUpdated address from WSHelper, and {3} the boxed
                    // salary change. Amount is fixed at 0 and Address is empty. Under
                    // InvariantCulture a change of 1250.5 is written as 1250.5, with a point as
                    // the decimal separator, on any server.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:UpdateSalaryRequest xmlns:ns0=\"http://EllaVio.com/PayrollSystem/UpdateSalaryService\"><ns0:UniqueID>{0}</ns0:UniqueID>" +
                        "<ns0:Employee><ns0:ID>{1}</ns0:ID></ns0:Employee><ns0:Address /><ns0:Amount>0</ns0:Amount>" +
                        "<ns0:SalaryUpdatedAccessPoint>{2}</ns0:SalaryUpdatedAccessPoint><ns0:SalaryChange>{3}</ns0:SalaryChange></ns0:UpdateSalaryRequest>",
                        sctx.__reviewID, sctx.__employeeID, sctx.__WSUtility.GetSalaryUpdatedURL(), sctx.__salaryChange));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_SalaryMessage.UpdateRequest).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    if (sctx.__SalaryMessage != null)
                        sctx.UnrefMessage(sctx.__SalaryMessage);
                    sctx.__SalaryMessage = __msg_SalaryMessage;
                    sctx.RefMessage(sctx.__SalaryMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__SalaryMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 31;
                case 31: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__SalaryMessage);

                    Tracker.FireEvent(__eventLocations[20], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 32;
                case 32: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[21], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 33;
                case 33: {
                    // Expression UpdateSalary: the Payroll System changes the salary.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // Uses the same release pattern as the task update: after UpdateSalary
                    // returns, SalaryMessage is released and cleared. This orchestration has no
                    // receive for the notice that the Payroll System sends to the SalaryUpdated
                    // address.
                    sctx.__WSUtility.UpdateSalary(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__SalaryMessage, 1));
                    if (sctx != null && sctx.__SalaryMessage != null) {
                        sctx.UnrefMessage(sctx.__SalaryMessage);
                        sctx.__SalaryMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 34;
                case 34: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[22], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 35;
                case 35: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of HasSalaryChange for both paths; progress 35 maps to location 18
                    // whichever branch ran.
                    Tracker.FireEvent(__eventLocations[18], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 36;
                case 36: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 37))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[23], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 37;
                case 37: {
                    // Decide HasBonus: the Payroll System is asked for a bonus the request gives.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // This test is independent of the salary decision. A request may carry a
                    // bonus, a salary change, both or neither, and each value present leads to its
                    // own Payroll System call.
                    if (sctx.__bonusPayment != null) {
                        if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 38))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 38;
                    }
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 44))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 44;
                case 38: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 39))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[25], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 39;
                case 39: {
                    // BonusRequest as the Payroll System's PayBonusRequest: the review is the unique id that
                    // comes back with the notice, sent to the BonusPaid service of this system.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    EmployeeReviews.PayBonus.PayBonusService_.PayBonus_request __msg_BonusMessage = new EmployeeReviews.PayBonus.PayBonusService_.PayBonus_request("BonusMessage", sctx);
                    sctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // {3} appears before {2} in the text because BonusAmount comes before the
                    // access point in the request, while the arguments stay in the order review,
                    // employee, URL, bonus. Here Address sits inside Employee, unlike the salary
                    // request, where it follows Employee.
                    sctx.__doc.UnderlyingXmlDocument.LoadXml(System.String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<ns0:PayBonusRequest xmlns:ns0=\"http://EllaVio.com/PayrollSystem/PayBonusService\"><ns0:UniqueID>{0}</ns0:UniqueID>" +
                        "<ns0:Employee><ns0:ID>{1}</ns0:ID><ns0:Address /></ns0:Employee><ns0:BonusAmount>{3}</ns0:BonusAmount>" +
                        "<ns0:BonusPaidServiceAccessPoint>{2}</ns0:BonusPaidServiceAccessPoint></ns0:PayBonusRequest>",
                        sctx.__reviewID, sctx.__employeeID, sctx.__WSUtility.GetBonusPaidURL(), sctx.__bonusPayment));
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)__msg_BonusMessage.BonusRequest).LoadFrom(sctx.__doc.UnderlyingXmlDocument);
                    if (sctx.__BonusMessage != null)
                        sctx.UnrefMessage(sctx.__BonusMessage);
                    sctx.__BonusMessage = __msg_BonusMessage;
                    sctx.RefMessage(sctx.__BonusMessage);
                    ((Microsoft.XLANGs.Core.XMessage)sctx.__BonusMessage).ConstructionCompleteEvent();
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 40))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 40;
                case 40: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 41))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evStruct.Messages.Add(sctx.__BonusMessage);

                    Tracker.FireEvent(__eventLocations[26], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 41;
                case 41: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 42))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[27], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 42;
                case 42: {
                    // Expression PayBonus: the Payroll System pays the bonus.
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // The last outbound call of the body. Once it returns and BonusMessage is
                    // released, only the reply remains to be sent.
                    sctx.__WSUtility.PayBonus(sctx.__authToken, base.CreateMessageWrapperForUserCode(sctx.__BonusMessage, 1));
                    if (sctx != null && sctx.__BonusMessage != null) {
                        sctx.UnrefMessage(sctx.__BonusMessage);
                        sctx.__BonusMessage = null;
                    }
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 43))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 43;
                case 43: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 44))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[28], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 44;
                case 44: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 45))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // End of HasBonus for both paths; progress 44 maps to location 24.
                    Tracker.FireEvent(__eventLocations[24], __eventData[6], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 45;
                case 45: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 46))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[29], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 46;
                case 46: {
                    // The send below runs only after PrepareToPendingCommit succeeds. Until then
                    // the segment returns Blocked and retries from this case.
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 47))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 47;
                case 47: {
                    // Start of Send
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 48))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
    
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // The reply goes out on the request/response operation that was received; the
                    // port takes no second message and is closed.
                    ProcessReviewPort.SendMessage(0, sctx.__OutputMessage, null, null, sctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    ProcessReviewPort.Close(sctx, s);
                    // Setting the field to null leaves no port object on the instance after the
                    // reply; nothing after this case uses ProcessReviewPort.
                    ProcessReviewPort = null;
                    // If the caller asked to stop on outgoing requests, the segment returns right
                    // after the send. PreProgressInc has already moved Progress to 48, so the next
                    // run continues with the end-of-send event.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                }
                goto case 48;
                case 48: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 49))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    Microsoft.XLANGs.RuntimeTypes.EventData evStruct = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    evStruct.Messages.Add(sctx.__OutputMessage);
                    evStruct.PortName = "ProcessReviewPort";

                    Tracker.FireEvent(__eventLocations[30], evStruct, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 49;
                case 49: {
                    if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 50))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[31], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 50;
                case 50: {
                    __ProcessReview_1 sctx = (__ProcessReview_1)_stateMgrs[1];
                    // Only the DAO, the WSHelper and the token are cleared before the context
                    // cleans up for commit. Messages still held in the context, such as
                    // InputMessage and OutputMessage, are left as they are.
                    if (sctx != null) {
                        sctx.__da = null;
                        sctx.__WSUtility = null;
                        sctx.__authToken = null;
                    }
                    if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[1]).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
    
                    if (!PostProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 51))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                goto case 51;

                // Progress 51 falls out of the switch to commit the body context; progress 52
                // means OnCommit has already run.
                case 51:
                    break;
                case 52:
                    goto MarkForCommit;
                // Progress above 52 is never set by the cases above; such a value returns
                // Completed without further work.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }

            // Moving to 52 before OnCommit means that a later run entering at 52 jumps straight to
            // MarkForCommit and does not call OnCommit again.
            if (!PreProgressInc(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[1], 52))
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            ((__ProcessReview_1)_stateMgrs[1]).OnCommit();

    MarkForCommit:
            s.SegmentDone();
            // PredecessorDone wakes segment0, which has been Blocked at progress 3 since it
            // started this body context; segment0 then runs the root cleanup and commit.
            _segments[0].PredecessorDone(this);


            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Root context of the instance, held in slot 0. It keeps the activation subscription
        // wrapper for segment0 and segment1 and uses segment 0 as both its initial and final
        // segment. It declares no compensation segment, and on error it runs Finally and returns
        // false.
        [System.Serializable()]
        public class __ProcessReview_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            /// <summary>
            /// Set by segment0 at progress 0 and read by segment1 at progress 3 to fetch the
            /// subscription the receive waits on.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __ProcessReview_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "ProcessReview") {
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
            
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
        
        // Body context in slot 1, created by segment0 at progress 1. It holds every message and
        // variable the request's processing uses, returns true for CombineParentCommit, uses
        // segment 1 as both its initial and final segment, has no compensation segment, and runs
        // Finally on error.
        [System.Serializable()]
        public class __ProcessReview_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            

            /// <summary>
            /// Set at case 3 and read throughout the body: for the ids and optional values at case
            /// 7 and for the DAO call at case 13.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("InputMessage")]
            public __messagetype_EmployeeReviews_processReview __InputMessage;

            /// <summary>
            /// The stored review from case 10; only its EmployeeID is read.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("ReviewMessage")]
            public __messagetype_EmployeeReviews_singleReviewType __ReviewMessage;

            /// <summary>
            /// The reply built at case 13 and sent at case 47. It stays referenced until the end,
            /// unlike the three outbound request messages.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("OutputMessage")]
            public __messagetype_EmployeeReviews_reviewConfirmationType __OutputMessage;

            /// <summary>
            /// Each of these three request messages exists only between its construct case and its
            /// WSHelper call, after which it is released and set back to null. When a branch is
            /// skipped, its field stays null throughout.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("UpdateTaskMessage")]
            public EmployeeReviews.UpdateTask.UpdateTaskService_.UpdateTask_request __UpdateTaskMessage;

            [Microsoft.XLANGs.Core.UserVariable("SalaryMessage")]
            public EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_request __SalaryMessage;

            [Microsoft.XLANGs.Core.UserVariable("BonusMessage")]
            public EmployeeReviews.PayBonus.PayBonusService_.PayBonus_request __BonusMessage;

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
            /// The request's ID. It loads the stored review, finds the review's task, and serves as
            /// UniqueID in both payroll requests.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("reviewID")]
            internal int __reviewID;

            /// <summary>
            /// Written as the employee Id of the task update; it is not the reviewed employee's id,
            /// which is __employeeID.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("hrRepID")]
            internal int __hrRepID;

            /// <summary>
            /// Taken from the stored review at case 10; it names the employee in the salary and
            /// bonus requests.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("employeeID")]
            internal int __employeeID;

            /// <summary>
            /// Result of GetReviewTask; only a value above zero leads to the task update, so -1 and
            /// 0 both skip it.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariable("oldTaskID")]
            internal int __oldTaskID;

            /// The salary change HR asks for; null when the request has none.
            [Microsoft.XLANGs.Core.UserVariable("salaryChange")]
            internal object __salaryChange;

            /// The bonus HR asks for; null when the request has none.
            [Microsoft.XLANGs.Core.UserVariable("bonusPayment")]
            internal object __bonusPayment;

            public __ProcessReview_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "ProcessReview") {
            }
            
            public override int Index {
                get {
                    return 1;
                }
            }
            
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
            
            public override bool OnError() {
                ((Microsoft.XLANGs.Core.Context)this).Finally();

                return false;
            }
        }
    }
    #endregion
}
