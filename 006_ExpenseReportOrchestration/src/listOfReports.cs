/*
 * Supplies the schema for a listOfReports document. The root requires a Reports element with zero
 * or more entries, each holding an ID, Title, SubmittedDate and Status. The class exposes the text
 * through XmlContent and lists listOfReports as its only root.
 */
namespace ExpenseReportOrchestration {
    
    
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"listOfReports")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"listOfReports"})]
    public sealed class listOfReports : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Entries inside Reports are named Type, not Report; Report is only the name of their
        // complex type, so paths into a document must use Type. SubmittedDate must be an
        // xs:dateTime, while Status is a free string with no enumeration, so any text is accepted.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""listOfReports"" nillable=""true""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Reports"" type=""ArrayOfReports"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfReports""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Type"" nillable=""true"" type=""Report"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Report""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Title"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""SubmittedDate"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Status"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public listOfReports() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "listOfReports";
                return _RootElements;
            }
        }
        
        // The static backing field makes the stored value common to every listOfReports instance.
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
