/*
 * A message schema class for a verifyRating document, built on the XLANGs SchemaBase type. It
 * embeds the full XSD as a constant string and returns it through XmlContent. It names
 * verifyRating as the single root through RootNodes. RatingReview and ReviewID are exposed as
 * distinguished fields whose XPaths match the b:property entries in that XSD. RawSchema reads and
 * writes one static field, so every instance shares whatever value is stored there.
 */
namespace EmployeeReviews {
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(string), "RatingReview", XsdType="string", XPath="/*[local-name()=\'verifyRating\' and namespace-uri()=\'http://EmployeeReviews.verifyRating\']/*[local-" +
        "name()=\'RatingReview\' and namespace-uri()=\'\']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "ReviewID", XsdType="int", XPath="/*[local-name()=\'verifyRating\' and namespace-uri()=\'http://EmployeeReviews.verifyRating\']/*[local-" +
        "name()=\'ReviewID\' and namespace-uri()=\'\']")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"verifyRating"})]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EmployeeReviews.verifyRating",@"verifyRating")]
    [System.SerializableAttribute()]
    public sealed class verifyRating : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EmployeeReviews.verifyRating"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.verifyRating"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""verifyRating""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='verifyRating' and namespace-uri()='http://EmployeeReviews.verifyRating']/*[local-name()='RatingReview' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='verifyRating' and namespace-uri()='http://EmployeeReviews.verifyRating']/*[local-name()='ReviewID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""ReviewID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Employee"" type=""Employee"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""RatingReview"" type=""RatingReviewEnum"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DisputeReason"" type=""xs:string"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfItem"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""verifyRatingItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""verifyRatingItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Rating"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""EmployeeComments"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Employee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Comments"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""RatingReviewEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Accepted"" /> 
      <xs:enumeration value=""Disputed"" /> 
    </xs:restriction> 
  </xs:simpleType> 
</xs:schema>";
        
        public verifyRating() {
        }
        
        public override string XmlContent {
            get {
                // This returns the embedded schema text unchanged, including its utf-16
                // declaration.
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A new array is built on each read, so a caller that changes the returned array
                // does not affect later reads. Its single entry matches the SchemaRoots attribute.
                string[] _RootElements = new string [1];
                _RootElements[0] = "verifyRating";
                return _RootElements;
            }
        }
        
        // The getter returns null until something assigns a value through the setter.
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
