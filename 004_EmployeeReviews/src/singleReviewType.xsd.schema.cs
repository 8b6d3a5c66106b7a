/*
 * Describes the singleReview document and gives the message runtime its schema text, its one root
 * name and a static slot for the parsed schema. A review holds an integer ReviewID, a ReviewDate
 * typed xs:date, and one or two Employee records. The class attributes promote EmployeeID, read
 * from inside Employee, to the shared property schema. The parsed schema lives in a static field,
 * so every instance of the type sees the same cached value.
 */
namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.singleReviewType type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"singleReview")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"singleReview"})]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(SimpleTest.PropertySchema.Score), XPath = @"/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Performance' and namespace-uri()='']/*[local-name()='Score' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(SimpleTest.PropertySchema.EmployeeID), XPath = @"/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Employee' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(string), "Performance.Rating", XPath = @"/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Performance' and namespace-uri()='']/*[local-name()='Rating' and namespace-uri()='']", XsdType=@"string")]
    [Microsoft.XLANGs.BaseTypes.SchemaReference(@"SimpleTest.PropertySchema.PropertySchema", typeof(SimpleTest.PropertySchema.PropertySchema))]
    public sealed class singleReviewType : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // One copy for the whole type. The RawSchema setter fills it, and until that happens the
        // getter returns null.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // The children must come in the order ReviewID, ReviewDate, Employee. Employee may occur
        // once or twice, and each occurrence needs EmployeeID (int), EmpNum, Firstname and
        // Lastname, all strings except the first. The schema declares no elementFormDefault, so
        // those children are unqualified, which is why the XPaths test namespace-uri()=''. The
        // root element is named singleReview, while the class is named singleReviewType. The
        // Schema and SchemaRoots attributes and RootNodes use the element name, so all three must
        // be changed together with the schema.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:ns0=""http://EmployeeReviews.PropertySchema.PropertySchema"" xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:imports>
        <b:namespace prefix=""ns0"" uri=""http://EmployeeReviews.PropertySchema.PropertySchema"" location=""SimpleTest.PropertySchema.PropertySchema"" />
      </b:imports>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""singleReview"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property name=""ns0:Score"" xpath=""/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Performance' and namespace-uri()='']/*[local-name()='Score' and namespace-uri()='']"" />
          <b:property name=""ns0:EmployeeID"" xpath=""/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Employee' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Performance' and namespace-uri()='']/*[local-name()='Rating' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""ReviewID"" type=""xs:int"" />
        <xs:element name=""ReviewDate"" type=""xs:date"" />
        <xs:element name=""Employee"" minOccurs=""1"" maxOccurs=""2"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""EmployeeID"" type=""xs:int"" />             
              <xs:element name=""EmpNum"" type=""xs:string"" />
              <xs:element name=""Firstname"" type=""xs:string"" />
              <xs:element name=""Lastname"" type=""xs:string"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        // Holds no per-instance state. Two instances behave the same way.
        public singleReviewType() {
        }
        
        // Returns the constant text without changes. This is the text the runtime parses into
        // RawSchema.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new array on each call, so callers cannot change what other callers see. The
        // root name is the element name singleReview, not the class name.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "singleReview";
                return _RootElements;
            }
        }
        
        // Reads and writes the static field, so a value assigned through one instance is visible
        // through all of them.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Overwrites the shared cache with no check. The most recent assignment wins for every
            // instance.
            set {
                              _rawSchema = value;
            }
        }
    }
}
