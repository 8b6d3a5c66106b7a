using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL.VerifyRatingSchema
{
    /// <summary>
    /// The root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public class verifyRatingItem
    {
        
        
        /// <summary>
        /// The ID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// The Rating.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rating;
        
        /// <summary>
        /// The EmployeeComments.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmployeeComments;
    }
}
