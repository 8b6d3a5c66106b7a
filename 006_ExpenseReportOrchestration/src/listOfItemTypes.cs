/*
 * Supplies the schema for a listOfItemTypes document, a list of item types that each carry an
 * integer ID and a Name. The root requires one ItemTypes element, which holds zero or more Type
 * entries. The class returns that text through XmlContent and lists listOfItemTypes as its only
 * root.
 */
namespace ExpenseReportOrchestration {
    
    
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"listOfItemTypes")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"listOfItemTypes"})]
    public sealed class listOfItemTypes : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // ItemTypes itself is required but may be empty, so a root with an empty ItemTypes element
        // is valid. Each Type entry may also be nil, yet any present, non-nil entry needs both ID
        // and Name in that order.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""listOfItemTypes"" nillable=""true""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ItemTypes"" type=""ArrayOfItemTypes"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfItemTypes""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Type"" nillable=""true"" type=""ItemType"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ItemType""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Name"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public listOfItemTypes() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns a newly built array on each read, so changes made by one caller never reach the
        // next.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "listOfItemTypes";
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
