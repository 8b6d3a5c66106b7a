/*
 * Describes a decision document whose root, verifyCriteriaDecision, carries a review's integer
 * ReviewID and its IsReviewValid value as a string. Both fields are promoted as properties from
 * the same property schema that getReview uses. The engine can therefore route on validity, and a
 * ReviewID-based correlation can tie a decision to a getReview message for the same review.
 * ReviewID is also a distinguished field. The schema class returns its text and root name and
 * caches the parsed schema in a static field. The message class wraps the document in one part.
 */
namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.verifyCriteriaDecision type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EmployeeReviews.verifyCriteriaDecision",@"verifyCriteriaDecision")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"verifyCriteriaDecision"})]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(SimpleTest.PropertySchema.ReviewID), XPath = @"/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(SimpleTest.PropertySchema.IsReviewValid), XPath = @"/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='IsReviewValid' and namespace-uri()='']", XsdType=@"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "ReviewID", XPath = @"/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.SchemaReference(@"SimpleTest.PropertySchema.PropertySchema", typeof(SimpleTest.PropertySchema.PropertySchema))]
    public sealed class verifyCriteriaDecision : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so the parsed schema cached through RawSchema is shared by every instance.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // ReviewID must come before IsReviewValid, and each appears once. IsReviewValid is
        // xs:string, not boolean, so filters and comparisons on the promoted property match text
        // values. Two of the three property entries point at ReviewID's XPath, one as promoted and
        // one as distinguished, and must be changed together with the class attributes.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:ns0=""http://EmployeeReviews.PropertySchema.PropertySchema"" xmlns=""http://EmployeeReviews.verifyCriteriaDecision"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.verifyCriteriaDecision"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:imports>
        <b:namespace prefix=""ns0"" uri=""http://EmployeeReviews.PropertySchema.PropertySchema"" location=""SimpleTest.PropertySchema.PropertySchema"" />
      </b:imports>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""verifyCriteriaDecision"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property name=""ns0:ReviewID"" xpath=""/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='ReviewID' and namespace-uri()='']"" />
          <b:property name=""ns0:IsReviewValid"" xpath=""/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='IsReviewValid' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='verifyCriteriaDecision' and namespace-uri()='http://EmployeeReviews.verifyCriteriaDecision']/*[local-name()='ReviewID' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""ReviewID"" type=""xs:int"" />
        <xs:element name=""IsReviewValid"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public verifyCriteriaDecision() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // New one-element array per call; it must stay equal to the root declared in _strSchema
        // and SchemaRoots.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "verifyCriteriaDecision";
                return _RootElements;
            }
        }
        
        // Reads and writes the static field, so a parsed schema set through one instance is seen
        // by all.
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
namespace EmployeeReviews {
    /// <summary>
    ///message type EmployeeReviews.verifyCriteriaDecision implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.verifyCriteriaDecision", new System.Type[] {                typeof(EmployeeReviews.verifyCriteriaDecision)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_verifyCriteriaDecision__)}, 0, @"http://EmployeeReviews.verifyCriteriaDecision#verifyCriteriaDecision")]
    public sealed class __messagetype_EmployeeReviews_verifyCriteriaDecision : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Single part holding the decision document, from which both promoted properties are read.
        public __EmployeeReviews_verifyCriteriaDecision__ part;
        
        // Name "part" and index 0 here must match the part name array and body index in the
        // MessageType attribute.
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_verifyCriteriaDecision__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        // Base construction must come first so the message has its name and context before AddPart
        // registers the part.
        public __messagetype_EmployeeReviews_verifyCriteriaDecision(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
