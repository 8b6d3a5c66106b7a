namespace EllaVio.EmployeePortal.BusinessLayer.ChangePasswordService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public enum ChangePasswordResponseChangeStatus {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Failure,
    }
}
