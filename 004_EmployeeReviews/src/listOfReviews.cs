/*
 * Defines the document schema for a list of reviews: a listOfReviews root holding exactly one
 * Reviews element, which in turn holds zero or more Review items. The class returns the schema
 * text through XmlContent and its single root name through RootNodes, and keeps a shared raw
 * schema value in a static field. Unlike getReviews and processReview, it declares no
 * distinguished fields and no schema references.
 */
namespace EmployeeReviews {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The namespace and root name here match the targetNamespace and the listOfReviews element in
    /// the schema text.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EmployeeReviews.listOfReviews",@"listOfReviews")]
    [SchemaRoots(new string[] {@"listOfReviews"})]
    [System.Serializable]
    public sealed class listOfReviews : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // elementFormDefault is not set, so only the root is in the target namespace and the
        // nested elements are unqualified. Reviews is required exactly once even when it holds no
        // items. Each Review may be nil and has a required int ID, a required string SatusText, a
        // required Employee with ID, FirstName and LastName, a required boolean BonusReview, and
        // an optional xs:dateTime StartDate.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?> \n<xs:schema xmlns=\"http://EmployeeReviews" +
            ".listOfReviews\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\" targetNamesp" +
            "ace=\"http://EmployeeReviews.listOfReviews\" xmlns:xs=\"http://www.w3.org/2001/XMLSchem" +
            "a\"> \n  <xs:element name=\"listOfReviews\"> \n    <xs:complexType> \n      <xs:sequence>" +
            " \n        <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"Reviews\" type=\"ArrayOfReviewIte" +
            "m\" /> \n      </xs:sequence> \n    </xs:complexType> \n  </xs:element> \n  <xs:complexTy" +
            "pe name=\"ArrayOfReviewItem\"> \n    <xs:sequence> \n      <xs:element minOccurs=\"0\" max" +
            "Occurs=\"unbounded\" name=\"Review\" nillable=\"true\" type=\"getReviewsItem\" /> \n    </xs:se" +
            "quence> \n  </xs:complexType> \n  <xs:complexType name=\"getReviewsItem\"> \n    <xs:sequ" +
            "ence> \n      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"ID\" type=\"xs:int\" /> \n      <" +
            "xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"SatusText\" type=\"xs:string\" /> \n      <x" +
            "s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"Employee\" type=\"GetReviewsEmployee\" /> \n  " +
            "    <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"BonusReview\" type=\"xs:boolean\" /> \n " +
            "     <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"StartDate\" type=\"xs:dateTime\" /> \n  " +
            "  </xs:sequence> \n  </xs:complexType> \n  <xs:complexType name=\"GetReviewsEmployee\"" +
            "> \n    <xs:sequence> \n      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"ID\" type=\"" +
            "xs:int\" /> \n      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"FirstName\" type=\"xs" +
            ":string\" /> \n      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"LastName\" type=\"xs" +
            ":string\" /> \n    </xs:sequence> \n  </xs:complexType> \n</xs:schema>";
        
        public listOfReviews() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns a new one-element array on every read, so callers cannot change the stored name.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "listOfReviews";
                return _RootElements;
            }
        }
        
        // Backed by a static field, so a value set through any instance is shared by all.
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
