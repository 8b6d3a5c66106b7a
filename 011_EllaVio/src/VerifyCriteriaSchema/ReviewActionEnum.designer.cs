using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL.VerifyCriteriaSchema
{
    /// <summary>
    /// Enumeration for Review Actions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteria")]
    public enum ReviewActionEnum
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
