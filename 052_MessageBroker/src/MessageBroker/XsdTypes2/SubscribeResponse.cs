/*
 * A second SubscribeResponse type with the same root name, namespace and single Status element as
 * the one in XsdTypes1.
 */
namespace MessageBroker.XsdTypes2 {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MessageBroker.SubscriptionResponse")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://MessageBroker.SubscriptionResponse", IsNullable=false)]
    public partial class SubscribeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status;
    }
}
