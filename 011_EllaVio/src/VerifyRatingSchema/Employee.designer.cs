using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL.VerifyRatingSchema
{
    /// <summary>
    /// The root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.verifyRating")]
    public class Employee
    {        
        
        /// <summary>
        /// The ID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// The Comments.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comments;
    }
}
