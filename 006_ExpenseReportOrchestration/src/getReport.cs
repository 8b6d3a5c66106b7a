/*
 * Supplies the schema for a getReport document: a nillable root element, getReport, in its own
 * target namespace, holding one required integer ID. The class returns the schema text through
 * XmlContent and names getReport as its only root.
 */
namespace ExpenseReportOrchestration {
    
    
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem.getReport",@"getReport")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"getReport"})]
    public sealed class getReport : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so a value stored through RawSchema by any instance is seen by every instance of
        // getReport.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem.getReport"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem.getReport"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""getReport"" nillable=""true""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public getReport() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new one-element array on each read, so callers may change it freely.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "getReport";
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
