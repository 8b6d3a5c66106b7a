/*
 * Describes a request document whose root, getReview, holds one integer, ReviewID. That value is
 * published two ways, both on the same XPath. One is a promoted property taken from a referenced
 * property schema, which the engine can use for routing or correlation. The other is a
 * distinguished field for direct access in orchestration code. The schema class returns its text
 * and root name and caches the parsed schema in a static field. The message class wraps the
 * document in one part named "part".
 */
namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.getReview type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/HRSystem",@"getReview")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"getReview"})]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(SimpleTest.PropertySchema.ReviewID), XPath = @"/*[local-name()='getReview' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "ReviewID", XPath = @"/*[local-name()='getReview' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType=@"int")]
    [Microsoft.XLANGs.BaseTypes.SchemaReference(@"SimpleTest.PropertySchema.PropertySchema", typeof(SimpleTest.PropertySchema.PropertySchema))]
    public sealed class getReview : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // The b:imports entry binds the ns0 prefix to the property schema namespace, and the
        // property named ns0:ReviewID resolves through it. Both property entries share one XPath,
        // so moving ReviewID means updating both entries and the matching class attributes.
        // ReviewID is xs:int, so values must fit a signed 32-bit integer.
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
  <xs:element name=""getReview"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property name=""ns0:ReviewID"" xpath=""/*[local-name()='getReview' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='getReview' and namespace-uri()='http://EllaVio.com/HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""ReviewID"" type=""xs:int"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public getReview() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // New one-element array each call; it must agree with the getReview root in _strSchema and
        // SchemaRoots.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "getReview";
                return _RootElements;
            }
        }
        
        // Static backing field, so the parsed schema set here is shared by every getReview
        // instance.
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
    ///message type EmployeeReviews.getReview implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.getReview", new System.Type[] {                typeof(EmployeeReviews.getReview)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_getReview__)}, 0, @"http://EllaVio.com/HRSystem#getReview")]
    public sealed class __messagetype_EmployeeReviews_getReview : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Single part holding the getReview document; the promoted ReviewID is read from this
        // body.
        public __EmployeeReviews_getReview__ part;
        
        // Name "part" and index 0 must match the MessageType attribute arrays.
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_getReview__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        // Base constructor takes the name and context before the part is registered.
        public __messagetype_EmployeeReviews_getReview(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
