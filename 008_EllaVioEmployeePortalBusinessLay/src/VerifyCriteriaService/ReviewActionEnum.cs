namespace EllaVio.EmployeePortal.BusinessLayer.VerifyCriteriaService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteria")]
    public enum ReviewActionEnum {
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        Disputed,
    }
}
