/*
 * Describes the SecurityStub document: a root SecurityStub element in its own target namespace
 * with one required ReturnString string child, promoted as a distinguished field so orchestrations
 * can read it by name. XmlContent returns the XSD text held in a constant, and RootNodes names the
 * single root. RawSchema reads and writes one static object, so whatever the base class stores
 * there is shared by every SecurityStub instance.
 */
namespace MessageBroker {
    
    
    /// <summary>
    /// The XPath in the DistinguishedFieldAttribute repeats the one in the schema's b:property
    /// annotation; ReturnString is declared locally without elementFormDefault, so it is
    /// unqualified and its step tests for an empty namespace-uri().
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {
            "SecurityStub"})]
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(((Microsoft.XLANGs.BaseTypes.SchemaTypeEnum)(2)))]
    [Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://MessageBroker.SecurityStub", @"SecurityStub")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "ReturnString", XPath=@"/*[local-name()='SecurityStub' and namespace-uri()='http://MessageBroker.SecurityStub']/*[local-name()='ReturnString' and namespace-uri()='']", XsdType=@"string")]
    public sealed class SecurityStub : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://MessageBroker.SecurityStub"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://MessageBroker.SecurityStub"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""SecurityStub""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='SecurityStub' and namespace-uri()='http://MessageBroker.SecurityStub']/*[local-name()='ReturnString' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""ReturnString"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public SecurityStub() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A new one-element array is returned on each call, so a caller that changes it
                // cannot alter the root list seen by others.
                string[] _RootElements = new string [1];
                _RootElements[0] = "SecurityStub";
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
