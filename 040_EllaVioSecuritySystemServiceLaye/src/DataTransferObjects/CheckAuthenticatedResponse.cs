/*
 * Reply from CheckAuthenticatedService holding only a Success or Failure value from the token
 * comparison.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", IsNullable=false)]
    public class CheckAuthenticatedResponse {
        
        public CheckAuthenticatedResponseAuthenticationDetails AuthenticationDetails;
    }
}
