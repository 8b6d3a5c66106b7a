/*
 * Defines the document schema for a getReviews request. Its root holds an int UserID followed by a
 * UserIDType limited to three string values: Employee, Manager and HR. The class returns the
 * schema text through XmlContent and its one root name through RootNodes. Two distinguished fields
 * expose UserID as int and UserIDType as string. The schema imports the property schema's
 * namespace, and the SchemaReference attribute names PropertySchema as the class behind that
 * import.
 */
namespace EmployeeReviews {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EllaVio.com/HRSystem",@"getReviews")]
    [DistinguishedFieldAttribute(typeof(int), "UserID", XPath = @"/*[local-name()='getReviews' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='UserID' and namespace-uri()='http://EllaVio.com/HRSystem']", XsdType = @"int")]
    [DistinguishedFieldAttribute(typeof(string), "UserIDType", XPath = @"/*[local-name()='getReviews' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='UserIDType' and namespace-uri()='http://EllaVio.com/HRSystem']", XsdType = @"string")]
    [SchemaRoots(new string[] {@"getReviews"})]
    [SchemaReference(@"SimpleTest.PropertySchema.PropertySchema", typeof(SimpleTest.PropertySchema.PropertySchema))]
    [System.Serializable]
    public sealed class getReviews : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Sets elementFormDefault to qualified, so UserID and UserIDType must carry the target
        // namespace. The sequence fixes their order: UserID first, then UserIDType.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?> \n<xs:schema xmlns:ns0=\"http://EmployeeRe" +
            "views.PropertySchema.PropertySchema\" xmlns=\"http://EllaVio.com/HRSystem\" xmlns:" +
            "b=\"http://schemas.microsoft.com/BizTalk/2003\" elementFormDefault=\"qualified\" targe" +
            "tNamespace=\"http://EllaVio.com/HRSystem\" id=\"getReviews\" xmlns:xs=\"http://www.w3." +
            "org/2001/XMLSchema\"> \n  <xs:annotation> \n    <xs:appinfo> \n      <b:imports> \n  " +
            "      <b:namespace prefix=\"ns0\" uri=\"http://EmployeeReviews.PropertySchema.PropertySc" +
            "hema\" location=\"SimpleTest.PropertySchema.PropertySchema\" /> \n      </b:imports> " +
            "\n    </xs:appinfo> \n  </xs:annotation> \n  <xs:element name=\"getReviews\"> \n    <x" +
            "s:annotation> \n      <xs:appinfo> \n        <b:properties> \n          <b:property d" +
            "istinguished=\"true\" xpath=\"/*[local-name()=\'getReviews\' and namespace-uri()=\'http:" +
            "//EllaVio.com/HRSystem\']/*[local-name()=\'UserID\' and namespace-uri()=\'http://Generi" +
            "Co.com/HRSystem\']\" /> \n          <b:property distinguished=\"true\" xpath=\"/*[local-na" +
            "me()=\'getReviews\' and namespace-uri()=\'http://EllaVio.com/HRSystem\']/*[local-name()" +
            "=\'UserIDType\' and namespace-uri()=\'http://EllaVio.com/HRSystem\']\" /> \n        </" +
            "b:properties> \n      </xs:appinfo> \n    </xs:annotation> \n    <xs:complexType> \n  " +
            "    <xs:sequence> \n        <xs:element name=\"UserID\" type=\"xs:int\" /> \n        <xs" +
            ":element name=\"UserIDType\" type=\"EmployeeTypeEnum\" /> \n      </xs:sequence> \n    </" +
            "xs:complexType> \n  </xs:element> \n  <xs:simpleType name=\"EmployeeTypeEnum\"> \n    <x" +
            "s:restriction base=\"xs:string\"> \n      <xs:enumeration value=\"Employee\" /> \n      <x" +
            "s:enumeration value=\"Manager\" /> \n      <xs:enumeration value=\"HR\" /> \n    </xs:restr" +
            "iction> \n  </xs:simpleType> \n</xs:schema>";
        
        public getReviews() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns a new one-element array on each read, holding the same root name as SchemaRoots.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "getReviews";
                return _RootElements;
            }
        }
        
        // Reads and writes the static field, so all instances share one raw schema value.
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
