/*
 * Defines the rateReview XML message, which carries a review ID, an employee ID, a manager with
 * comments and a rating for each item. The root and its nested types share one namespace, but
 * every child element is unqualified, so only the root carries it.
 */
namespace EllaVio.EmployeeReviews.DAL.RateReviewSchema
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.rateReview")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EmployeeReviews.rateReview", IsNullable = false)]
	public class rateReview
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Manager Manager;


		/// <summary>
		/// With two entries the output is one Items element that holds two Item elements; a null
		/// array leaves out Items entirely.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public rateReviewItem[] Items;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.rateReview")]
	public class Manager
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ManagerID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Comments;
	}

	/// <summary>
	/// rateReviewItem has no Specified companions, so ID and Rating are always written, as 0 when
	/// unset.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.rateReview")]
	public class rateReviewItem
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Rating;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ManagerComments;
	}
}
