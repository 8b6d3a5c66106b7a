/*
 * Describes the getReviews request document, whose root is getReviews and whose only child is a
 * required integer EmployeeID, and gives the message runtime its schema text and root name. The
 * class attributes read EmployeeID at one XPath both as a promoted property from the referenced
 * property schema and as a distinguished field. The parsed form of the schema is kept in one
 * static slot that every instance shares.
 */
namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.getReviews type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/HRSystem",@"getReviews")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"getReviews"})]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(SimpleTest.PropertySchema.EmployeeID), XPath = @"/*[local-name()='getReviews' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "EmployeeID", XPath = @"/*[local-name()='getReviews' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.SchemaReference(@"SimpleTest.PropertySchema.PropertySchema", typeof(SimpleTest.PropertySchema.PropertySchema))]
    public sealed class getReviews : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so all instances share it. The runtime fills it through the RawSchema setter,
        // and the getter returns null until then.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // The schema declares no elementFormDefault, so EmployeeID is unqualified and must be in
        // no namespace in a document. The XPaths in the attributes and in the b:property
        // annotations rely on this when they test namespace-uri()=''. Changing the element name,
        // its namespace or its nesting means changing those XPaths as well.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:ns0=""http://EmployeeReviews.PropertySchema.PropertySchema"" xmlns=""http://EllaVio.com/HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.com/HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:imports>
        <b:namespace prefix=""ns0"" uri=""http://EmployeeReviews.PropertySchema.PropertySchema"" location=""SimpleTest.PropertySchema.PropertySchema"" />
      </b:imports>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""getReviews"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property name=""ns0:EmployeeID"" xpath=""/*[local-name()='getReviews' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='getReviews' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='EmployeeID' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""EmployeeID"" type=""xs:int"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        // Holds no per-instance state. Everything the type returns comes from the constant and the
        // static slot.
        public getReviews() {
        }
        
        // Returns the constant schema text without changes. The runtime parses this text, and the
        // parsed result lands in RawSchema.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new one-element array on each call, so a caller that changes the array affects
        // no other caller. The name must match the xs:element name in the schema and the
        // SchemaRoots attribute.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "getReviews";
                return _RootElements;
            }
        }
        
        // Reads and writes the static field, so a value set through any instance is seen by all of
        // them.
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
