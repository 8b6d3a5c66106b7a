/*
 * Defines the two verifyRating outcomes, Accepted and Disputed, serialized in the verifyRating XML
 * namespace.
 */
namespace EmployeeReviews.XsdTypes1 {
    using Microsoft.BizTalk.WebServices.ServerProxy;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public enum RatingReviewEnum {
        
        Accepted,
        
        Disputed,
    }
}
