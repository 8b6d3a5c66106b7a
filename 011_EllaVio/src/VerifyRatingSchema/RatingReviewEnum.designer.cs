using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL.VerifyRatingSchema
{
    /// <summary>
    /// Enumeration for Review Actions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public enum RatingReviewEnum
    {
        
        /// <summary>
        /// Constant accepted
        /// </summary>
        Accepted = 0,
        
        /// <summary>
        /// Constant disputed
        /// </summary>
        Disputed = 1,
    }
}
