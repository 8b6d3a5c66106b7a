/*
 * Defines the processReview XML message: a nillable root in the HRSystem namespace whose
 * unqualified children carry an ID, an HR representative ID and optional salary change and bonus
 * amounts.
 */
namespace EllaVio.EmployeeReviews.DAL.ProcessReviewSchema {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.HRSystem", IsNullable=true)]
    public class processReview {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HRRepID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SalaryChange;
        
        /// <summary>
        /// SalaryChange is written only when this is true, and reading sets it when the element is
        /// present; while it stays false a 0 amount is left out rather than sent, and
        /// BonusPaymentSpecified works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalaryChangeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BonusPayment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusPaymentSpecified;
    }
}
