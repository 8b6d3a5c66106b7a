/*
 * Defines the verifyRating XML message, a non-nillable root in its own namespace that holds a
 * review ID, the employee, a RatingReview value, a dispute reason and the items, all as
 * unqualified children.
 */
namespace EllaVio.EmployeeReviews.DAL.VerifyRatingSchema
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.verifyRating")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EmployeeReviews.verifyRating", IsNullable = false)]
	public class verifyRating
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public RatingReviewEnum RatingReview;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DisputeReason;

		/// <summary>
		/// The items are written as one Items element that holds an Item element for each
		/// verifyRatingItem; a null array writes no Items element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public verifyRatingItem[] Items;
	}
}
