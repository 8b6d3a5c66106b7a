/*
 * Defines the listOfReviews XML reply: a root in its own namespace that holds an array of review
 * summaries, each with an ID, status text, employee, bonus flag and optional start date. The
 * nested types share that namespace, while all child elements are unqualified.
 */
namespace EllaVio.EmployeeReviews.DAL {
    using System.Xml.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EmployeeReviews.listOfReviews", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
    public class listOfReviews {
        
        /// <summary>
        /// Each getReviewsItem is written as a Review element inside a Reviews wrapper; an empty
        /// array gives an empty Reviews element, and a null array leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Review", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getReviewsItem[] Reviews;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
    public class getReviewsItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GetReviewsEmployee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BonusReview;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime StartDate;
        
        /// <summary>
        /// StartDate is written only when this is true, and reading sets it when the element is
        /// present, so a summary can carry no start date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
    public class GetReviewsEmployee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName;
    }
}
