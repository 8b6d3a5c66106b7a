/*
 * Declares two two-member enums: review actions for the verifyCriteria schema, and a Success or
 * Failure authentication result in the proxy's CheckAuthenticationProxy namespace.
 */
namespace EmployeeReviews.XsdTypes1 {
    using Microsoft.BizTalk.WebServices.ServerProxy;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteria")]
    public enum ReviewActionEnum {
        
        Accepted,
        
        Disputed,
    }
}

namespace EmployeeReviews_Proxy.CheckAuthenticationProxy {
    using Microsoft.BizTalk.WebServices.ServerProxy;
    
    /// <summary>
    /// XmlSerializer writes enum members by name, so renaming Success or Failure changes their XML
    /// values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public enum CheckAuthenticatedResponseAuthenticationDetails {
        
        Success,
        
        Failure,
    }
}
