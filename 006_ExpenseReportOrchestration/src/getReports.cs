/*
 * Supplies the schema for a getReports request that names one employee and that employee's role,
 * with both values also exposed as distinguished fields. The root, getReports, requires
 * EmployeeID, an int, followed by EmployeeIDType, which the schema limits to Employee, Manager or
 * Accountant. The class returns this text from XmlContent, names getReports as its sole root and
 * keeps an object in a static slot reached through RawSchema.
 */
namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Each DistinguishedField XPath must match a b:property entry inside the schema text. The
    /// child test uses an empty namespace because the schema sets no elementFormDefault, which
    /// leaves local elements unqualified.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"getReports")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(global::System.Int32), @"EmployeeID", XPath = @"/*[local-name()='getReports' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType = @"int")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(global::System.String), @"EmployeeIDType", XPath = @"/*[local-name()='getReports' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='EmployeeIDType' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"getReports"})]
    public sealed class getReports : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Both children occur exactly once and in this order. For example, a document with
        // EmployeeID 7 and EmployeeIDType Manager fits, while one giving Contractor as the role
        // does not. EmployeeIDType is surfaced as System.String, so the field's type alone does
        // not limit it to the three enumerated values.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""getReports"" nillable=""true""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='getReports' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='getReports' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='EmployeeIDType' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeIDType"" type=""EmployeeTypeEnum"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:simpleType name=""EmployeeTypeEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Employee"" /> 
      <xs:enumeration value=""Manager"" /> 
      <xs:enumeration value=""Accountant"" /> 
    </xs:restriction> 
  </xs:simpleType> 
</xs:schema>";
        
        public getReports() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "getReports";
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
