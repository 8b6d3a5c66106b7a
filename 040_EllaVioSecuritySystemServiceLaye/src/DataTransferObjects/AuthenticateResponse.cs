/*
 * Reply from AuthenticateService. On success it carries the user ID and token; on failure UserID
 * is -1, FailureReason is set and AuthToken is left null.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public class AuthenticateResponse
    {
        public int UserID;
        
        public string AuthToken;
        
        public string FailureReason;
    }
}
