namespace EllaVio.EmployeePortal.BusinessLayer.CheckAuthorizationService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public enum CheckAuthorizationResponseAuthorizationDetails {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Failure,
    }
}
