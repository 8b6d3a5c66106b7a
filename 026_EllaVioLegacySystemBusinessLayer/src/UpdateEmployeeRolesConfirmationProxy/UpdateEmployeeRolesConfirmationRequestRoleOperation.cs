namespace EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public enum UpdateEmployeeRolesConfirmationRequestRoleOperation {
        
        /// <remarks/>
        Granted,
        
        /// <remarks/>
        Revoked,
    }
}
