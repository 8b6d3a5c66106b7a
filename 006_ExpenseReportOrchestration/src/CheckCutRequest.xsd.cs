namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Schema for the payroll system's notice that a check was cut for a report. Unlike the other
    /// report schemas, every child element is qualified in the target namespace.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/HRSystem",@"CheckCutRequest")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"CheckCutRequest"})]
    public sealed class CheckCutRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // RefrenceNumber is spelt as the payroll system sends it. Report and Payment may be left
        // out, but Amount is required once Payment is present.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.com/HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""CheckCutRequest"" type=""CheckCutRequest"" /> 
  <xs:complexType name=""CheckCutRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Report"" type=""CheckCutRequestReport"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Payment"" type=""CheckCutRequestPayment"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""CheckCutRequestReport""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""CheckCutRequestPayment""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""RefrenceNumber"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Amount"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public CheckCutRequest() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "CheckCutRequest";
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
}
