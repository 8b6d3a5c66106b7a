/*
 * Defines the authorizeReport schema and the message type built on it. The schema class returns
 * the XSD text and its single root, and keeps a static raw-schema slot. The part wrapper holds one
 * shared schema instance. The message type class builds its single part, named part at index 0,
 * when it is constructed. The XPaths in the DistinguishedField attributes repeat the b:property
 * XPaths inside the XSD, which lets the orchestration read Status and EmployeeIDType by name
 * instead of by path.
 */
namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Schema for a manager's or accountant's decision on a report. Authorization.Status and
    /// Authorization.EmployeeIDType are distinguished fields: AuthorizeReport branches on them
    /// (Declined, then Manager, else payroll).
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"authorizeReport")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(global::System.String), @"Authorization.EmployeeIDType", XPath = @"/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Authorization' and namespace-uri()='']/*[local-name()='EmployeeIDType' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(global::System.String), @"Authorization.Status", XPath = @"/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Authorization' and namespace-uri()='']/*[local-name()='Status' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"authorizeReport"})]
    public sealed class authorizeReport : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // RawSchema reads and writes this static, so one value is shared by every authorizeReport
        // instance in the app domain; NonSerialized keeps it out of the serialized object.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Only the root is in the target namespace; every child is unqualified, as the published
        // web service's XmlSerializer class writes it. EmployeeIDType knows no Employee value, and
        // DeclinationReason is present only when the report is declined.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""authorizeReport"" nillable=""true""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Authorization' and namespace-uri()='']/*[local-name()='EmployeeIDType' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Authorization' and namespace-uri()='']/*[local-name()='Status' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Title"" type=""xs:string"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Authorization"" type=""Authorization"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfAuthorizeReportItem"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""Authorization""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeIDType"" type=""EmployeeTypeEnum"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Status"" type=""ReportStatusEnum"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DeclinationReason"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfAuthorizeReportItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""AuthorizeReportItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""AuthorizeReportItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ReceiptsVerified"" type=""xs:boolean"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""EmployeeTypeEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Manager"" /> 
      <xs:enumeration value=""Accountant"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:simpleType name=""ReportStatusEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Approved"" /> 
      <xs:enumeration value=""Declined"" /> 
    </xs:restriction> 
  </xs:simpleType> 
</xs:schema>";
        
        // Parameterless and empty; the part wrapper's static field creates the instance it shares.
        public authorizeReport() {
        }
        
        // The returned XSD requires ID, Title, EmployeeID, Authorization and Items in that order,
        // with ID and EmployeeID as xs:int, and Status limited to Approved or Declined.
        // Authorization carries its own EmployeeID beside the root one; the transform maps read
        // only the root EmployeeID. Items must appear but may hold zero Item elements, and each
        // Item may be nil.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // One root, authorizeReport, matching SchemaRoots and the single top-level xs:element; the
        // other definitions are named types, which cannot be roots.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "authorizeReport";
                return _RootElements;
            }
        }
        
        // Getter and setter both go straight to the static field, with no locking or caching of
        // their own.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
    
    /// <summary>
    /// Part wrapper that binds the "part" part of the authorizeReport message type to the
    /// authorizeReport schema, whose distinguished fields GetDistinguishedField reads.
    /// </summary>
    [global::System.SerializableAttribute()]
    public sealed class __ExpenseReportOrchestration_authorizeReport__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Created once when the class is initialized and returned by PartSchema to every caller,
        /// so all parts of this type share one schema object.
        /// </summary>
        private static authorizeReport _schema = new authorizeReport();
        
        /// <summary>
        /// Passes the owning message, the part name and its index straight to XSDPart;
        /// __CreatePartWrappers supplies part and 0.
        /// </summary>
        public __ExpenseReportOrchestration_authorizeReport__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Static, so the schema is available without a part instance.
        /// </summary>
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Single-part message that activates AuthorizeReport. The part name and index in the
    /// attribute must match the ones passed to the part wrapper and to AddPart below.
    /// </summary>
    [global::System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.authorizeReport", new System.Type[] {
            typeof(authorizeReport)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_authorizeReport__)}, 0, "http://EllaVio.HRSystem#authorizeReport")]
    public sealed class __messagetype_ExpenseReportOrchestration_authorizeReport : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // The orchestration reaches the message body through this field; it stays null until
        // __CreatePartWrappers runs.
        public __ExpenseReportOrchestration_authorizeReport__ part;
        
        // Both calls use the same name and index, so the field and the message's registered part
        // are one object.
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_authorizeReport__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        // Calls __CreatePartWrappers after the base constructor, so the part exists and is
        // registered by the time a new message is handed back; skipping it would leave part null.
        public __messagetype_ExpenseReportOrchestration_authorizeReport(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
