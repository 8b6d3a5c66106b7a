/*
 * Request carrying a single ID for the possible-roles query.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesRequest {
        
        public int ID;
    }
}
