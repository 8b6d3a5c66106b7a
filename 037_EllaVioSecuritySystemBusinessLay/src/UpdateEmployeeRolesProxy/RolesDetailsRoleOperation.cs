namespace EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeRolesProxy {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public enum RolesDetailsRoleOperation {
        
        /// <remarks/>
        Granted,
        
        /// <remarks/>
        Revoked,
    }
}
