/*
 * Request naming the user whose roles the GetAuthorizationService reply lists.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationRequest {
        
        public int UserID;
    }
}
