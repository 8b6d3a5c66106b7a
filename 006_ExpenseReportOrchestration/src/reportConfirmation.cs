/*
 * Supplies the schema for a reportConfirmation document that identifies one report by its integer
 * ID and Title, with ID also exposed as a distinguished field. The class returns the text through
 * XmlContent, lists reportConfirmation as its only root and keeps an object in a static slot
 * reached through RawSchema.
 */
namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// The DistinguishedField XPath must stay identical to the b:property xpath in the schema text.
    /// It tests ID with an empty namespace because the schema leaves local elements unqualified.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"reportConfirmation")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(global::System.Int32), @"ID", XPath = @"/*[local-name()='reportConfirmation' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ID' and namespace-uri()='']", XsdType = @"int")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"reportConfirmation"})]
    public sealed class reportConfirmation : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // ID and Title are each required exactly once and in that order. Title is not
        // distinguished, so only ID is exposed that way.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""reportConfirmation"" nillable=""true""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='reportConfirmation' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Title"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public reportConfirmation() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A new one-element array is built on every read.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "reportConfirmation";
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
