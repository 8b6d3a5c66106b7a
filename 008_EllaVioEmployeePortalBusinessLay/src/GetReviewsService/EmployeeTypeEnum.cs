namespace EllaVio.EmployeePortal.BusinessLayer.GetReviewsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public enum EmployeeTypeEnum {
        
        /// <remarks/>
        Employee,
        
        /// <remarks/>
        Manager,
        
        /// <remarks/>
        HR,
    }
}
