/*
 * XML request body for AuthenticateService, carrying a user name and password that must exactly
 * equal those in the message's WSE username token.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/AuthenticateService", IsNullable=false)]
    public class AuthenticateRequest
    {
        public string UserName;
        
        public string Password;
    }
}
