/*
 * Describes the Subscribe request: a root Subscribe element holding, in this order, an
 * EmployeeChangeURL and a RolesChangeURL string, both required by the default occurrence rules and
 * both promoted as distinguished fields. SubscribeTransform reads the same two children to build
 * its response. The schema text comes from a constant, the root list is rebuilt on each read, and
 * the raw schema lives in one static field shared by all instances.
 */
namespace MessageBroker {
    
    
    /// <summary>
    /// Both DistinguishedFieldAttribute XPaths repeat the b:property entries in the schema text;
    /// the child steps test for an empty namespace-uri() because the two elements are declared
    /// locally without elementFormDefault and so are unqualified.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {
            "Subscribe"})]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "RolesChangeURL", XPath=@"/*[local-name()='Subscribe' and namespace-uri()='http://MessageBroker.Subscription']/*[local-name()='RolesChangeURL' and namespace-uri()='']", XsdType=@"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "EmployeeChangeURL", XPath=@"/*[local-name()='Subscribe' and namespace-uri()='http://MessageBroker.Subscription']/*[local-name()='EmployeeChangeURL' and namespace-uri()='']", XsdType=@"string")]
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(((Microsoft.XLANGs.BaseTypes.SchemaTypeEnum)(2)))]
    [Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://MessageBroker.Subscription", @"Subscribe")]
    public sealed class Subscription : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // xs:sequence fixes the order, so a document with RolesChangeURL before EmployeeChangeURL
        // fails validation against this schema.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://MessageBroker.Subscription"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://MessageBroker.Subscription"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""Subscribe""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='Subscribe' and namespace-uri()='http://MessageBroker.Subscription']/*[local-name()='EmployeeChangeURL' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='Subscribe' and namespace-uri()='http://MessageBroker.Subscription']/*[local-name()='RolesChangeURL' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""EmployeeChangeURL"" type=""xs:string"" /> 
        <xs:element name=""RolesChangeURL"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public Subscription() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Subscribe";
                return _RootElements;
            }
        }
        
        // Getter and setter share one static field, so a value set through any instance is seen by
        // all of them.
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
