namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Schema for the email AuthorizeReport sends to the employee (report declined) or to the
    /// accountant (report approved by the manager). Message is a distinguished field: the
    /// orchestration writes the body text into it after the map has built the rest, so the map
    /// must always create the Message element.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://ExpenseReportOrchestration.Email",@"Email")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(global::System.String), @"Message", XPath = @"/*[local-name()='Email' and namespace-uri()='http://ExpenseReportOrchestration.Email']/*[local-name()='Message' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"Email"})]
    public sealed class Email : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // ReportID and Title name the report; Reason carries the declination reason and appears
        // only on the mail to the employee.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://ExpenseReportOrchestration.Email"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://ExpenseReportOrchestration.Email"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""Email""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='Email' and namespace-uri()='http://ExpenseReportOrchestration.Email']/*[local-name()='Message' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ReportID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Title"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Reason"" type=""xs:string"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Message"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public Email() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Email";
                return _RootElements;
            }
        }
        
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
    /// Part wrapper that binds the "part" part of the Email message type to the Email schema,
    /// whose distinguished field SetDistinguishedField("Message", ...) writes.
    /// </summary>
    [global::System.SerializableAttribute()]
    public sealed class __ExpenseReportOrchestration_Email__ : Microsoft.XLANGs.Core.XSDPart {
        
        private static Email _schema = new Email();
        
        public __ExpenseReportOrchestration_Email__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Single-part message sent on the one-way email port types. The part name and index in the
    /// attribute must match the ones passed to the part wrapper and to AddPart below.
    /// </summary>
    [global::System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.Email", new System.Type[] {
            typeof(Email)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_Email__)}, 0, "http://ExpenseReportOrchestration.Email#Email")]
    public sealed class __messagetype_ExpenseReportOrchestration_Email : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_Email__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_Email__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_Email(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
