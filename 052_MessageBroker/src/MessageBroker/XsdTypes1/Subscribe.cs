/*
 * Request body for both Subscribe and Unsubscribe: a root Subscribe element in the subscription
 * namespace holding two unqualified string elements, EmployeeChangeURL and RolesChangeURL.
 */
namespace MessageBroker.XsdTypes1 {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MessageBroker.Subscription")]
    [System.Xml.Serialization.XmlRootAttribute("Subscribe", Namespace="http://MessageBroker.Subscription", IsNullable=false)]
    public partial class Subscribe {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmployeeChangeURL;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RolesChangeURL;
    }
}
