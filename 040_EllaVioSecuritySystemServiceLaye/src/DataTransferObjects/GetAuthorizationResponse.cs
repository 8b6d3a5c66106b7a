/*
 * Reply listing a user's roles by ID and name, nested one level under AuthorizationDetails.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationResponse {
        
        public GetAuthorizationResponseAuthorizationDetails AuthorizationDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationResponseAuthorizationDetails {
        
        /// <summary>
        /// Serialized as a Roles wrapper with one Role element per entry. Because IsNullable is
        /// false, null entries are left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public GetAuthorizationResponseAuthorizationDetailsRole[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationResponseAuthorizationDetailsRole {
        
        public int ID;
        
        public string Name;
    }
}
