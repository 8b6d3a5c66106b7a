/*
 * Defines the reviewConfirmation XML message, which carries only a review ID as an unqualified
 * child of a non-nillable root in the HRSystem namespace.
 */
namespace EllaVio.EmployeeReviews.DAL {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.HRSystem", IsNullable=false)]
    public class reviewConfirmation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }
}
