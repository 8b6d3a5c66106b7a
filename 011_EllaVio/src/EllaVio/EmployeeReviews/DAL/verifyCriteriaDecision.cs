/*
 * Defines the verifyCriteriaDecision XML message, a non-nillable root in its own namespace that
 * carries a review ID and a VerifyCriteriaDecisionEnum Type, both as unqualified child elements.
 */
namespace EllaVio.EmployeeReviews.DAL {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteriaDecision")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EmployeeReviews.verifyCriteriaDecision", IsNullable=false)]
    public class verifyCriteriaDecision {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VerifyCriteriaDecisionEnum Type;
    }
}
