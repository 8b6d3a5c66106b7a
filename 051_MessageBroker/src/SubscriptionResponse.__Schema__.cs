/*
 * Describes the SubscribeResponse document that SubscribeTransform produces: a root
 * SubscribeResponse element in its own target namespace with one required Status string. Unlike
 * the Subscription schema it declares no distinguished fields. XmlContent returns the constant
 * schema text, RootNodes a fresh one-element array, and RawSchema a static field shared across
 * instances.
 */
namespace MessageBroker {
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(((Microsoft.XLANGs.BaseTypes.SchemaTypeEnum)(2)))]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {
            "SubscribeResponse"})]
    [Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://MessageBroker.SubscriptionResponse", @"SubscribeResponse")]
    public sealed class SubscriptionResponse : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Status is unqualified, which matches the map's output, where Status is written with no
        // namespace under the prefixed root.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://MessageBroker.SubscriptionResponse"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://MessageBroker.SubscriptionResponse"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""SubscribeResponse""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""Status"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public SubscriptionResponse() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "SubscribeResponse";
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
