/*
 * Authentication result from the security service, serialized by name as either Success or
 * Failure.
 */
namespace ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public enum CheckAuthenticatedResponseAuthenticationDetails {
        
        Success,
        
        Failure,
    }
}
