/*
 * Request for CheckAuthorizationService, naming a user and, in a nested element, the role to test.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationRequest {
        
        public int UserID;
        
        /// <summary>
        /// Must be non-null, or the service throws ArgumentNullException.
        /// </summary>
        public CheckAuthorizationRequestRole Role;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationRequestRole {
        
        public int ID;
    }
}
