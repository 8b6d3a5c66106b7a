/*
 * Shapes the XML of a VerifyRating request and its reply. The proxy serializes one verifyRating
 * per call, with the verifying employee, the verdict in RatingReview, a dispute reason and one
 * verifyRatingItem per rated item. reviewConfirmation is the reply, holding only the review id.
 * Each field is an unqualified element, so only the types themselves belong to a namespace.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.VerifyRatingService {
    
    
    /// <summary>
    /// The employee's verification of a review's ratings: accepted or disputed, with his comments on
    /// the review and on its items.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public class verifyRating {
        
        /// <summary>
        /// Unqualified form writes the element without a namespace, so the receiving schema must
        /// declare its local elements unqualified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
        
        /// <summary>
        /// A null Employee is left out of the XML rather than written as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Employee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RatingReviewEnum RatingReview;
        
        /// <summary>
        /// Omitted from the message when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DisputeReason;
        
        /// <summary>
        /// Written as an Items wrapper with one Item element per entry; a null array leaves out the
        /// wrapper, and an empty array writes the wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public verifyRatingItem[] Items;
    }
    
    /// <summary>
    /// Only the verifying employee's ID and Comments are sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public class Employee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comments;
    }
    
    /// <summary>
    /// One item of the review as the employee returns it: its ID, its Rating and his comments on
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public class verifyRatingItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// No range check is made here; whatever value is set is sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rating;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmployeeComments;
    }
    
    /// <summary>
    /// The HR system's reviewConfirmation, bound to this proxy.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reviewConfirmation {
        
        /// <summary>
        /// The review id the service acknowledges, and the only content of VerifyRating's result.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }
}
