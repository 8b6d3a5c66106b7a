/*
 * Request carrying a single ID for the legacy-roles update.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService")]
    public class UpdatePossibleLegacyRolesRequest {
        
        public int ID;
    }
}
