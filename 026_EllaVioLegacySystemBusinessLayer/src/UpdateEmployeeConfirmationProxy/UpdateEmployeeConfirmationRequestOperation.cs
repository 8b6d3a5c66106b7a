namespace EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService")]
    public enum UpdateEmployeeConfirmationRequestOperation {
        
        /// <remarks/>
        Added,
        
        /// <remarks/>
        Updated,
        
        /// <remarks/>
        Deleted,
    }
}
