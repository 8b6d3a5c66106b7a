namespace EllaVio.EmployeePortal.BusinessLayer.GetReportsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum EmployeeTypeEnum {
        
        /// <remarks/>
        Employee,
        
        /// <remarks/>
        Manager,
        
        /// <remarks/>
        Accountant,
    }
}
