namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.verifyCriteria type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EmployeeReviews.verifyCriteria",@"verifyCriteria")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"verifyCriteria"})]
    public sealed class verifyCriteria : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Parsed schema shared by all instances and not serialized.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Shape of the verifyCriteria document as the published VerifyCriteria web method sends it
        // (XmlSerializer class XsdTypes1.verifyCriteria): the root is in the target namespace, its
        // children are unqualified. EmployeeID and HRRepID are optional, so a sender may supply
        // either one or both. CriteriaReview is Accepted or Disputed; DisputeReason is optional.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://EmployeeReviews.verifyCriteria"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.verifyCriteria"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""verifyCriteria"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ReviewID"" type=""xs:int"" />
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" />
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""HRRepID"" type=""xs:int"" />
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""CriteriaReview"" type=""ReviewActionEnum"" />
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DisputeReason"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:simpleType name=""ReviewActionEnum"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""Accepted"" />
      <xs:enumeration value=""Disputed"" />
    </xs:restriction>
  </xs:simpleType>
</xs:schema>";
        
        public verifyCriteria() {
        }
        
        // Returns the constant schema text.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Built fresh on every call. The only root is "verifyCriteria".
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "verifyCriteria";
                return _RootElements;
            }
        }
        
        // Cache of the parsed schema, read and written by the base class.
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
