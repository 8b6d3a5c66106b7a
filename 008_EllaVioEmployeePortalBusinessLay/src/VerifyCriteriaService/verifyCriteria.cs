namespace EllaVio.EmployeePortal.BusinessLayer.VerifyCriteriaService {
    
    
    /// <summary>
    /// The employee's or the HR representative's verification of a review's criteria: who verifies
    /// is the one of EmployeeID and HRRepID that is specified.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteria")]
    public class verifyCriteria {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployeeIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HRRepID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HRRepIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReviewActionEnum CriteriaReview;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DisputeReason;
    }
    
    /// <summary>
    /// The HR system's reviewConfirmation, bound to this proxy.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reviewConfirmation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }
}
