/*
 * Request for CheckAuthenticatedService. UserID selects the application-state entry, and AuthToken
 * must equal that entry exactly.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public class CheckAuthenticatedRequest {
        
        public string AuthToken;
        
        public int UserID;
    }
}
