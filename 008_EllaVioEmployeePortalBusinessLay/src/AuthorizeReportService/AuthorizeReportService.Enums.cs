namespace EllaVio.EmployeePortal.BusinessLayer.AuthorizeReportService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum ReportStatusEnum {
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        Declined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum EmployeeTypeEnum {
        
        /// <remarks/>
        Manager,
        
        /// <remarks/>
        Accountant,
    }
}
