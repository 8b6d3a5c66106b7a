/*
 * Defines the singleReview XML message, the fullest shape of one review: status, employee, start
 * and completion dates, bonus flag, manager and employee comments, an overall rating and the rated
 * items. The root is nillable and in the HRSystem namespace, and every nested type is declared in
 * that namespace but written as unqualified child elements. Its Employee class is a separate type
 * from the classes of the same name in the other schema namespaces, so values have to be copied
 * field by field between them.
 */
namespace EllaVio.EmployeeReviews.DAL.SingleReviewSchema
{
	using System.Xml.Serialization;
	using System;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EllaVio.HRSystem", IsNullable = true)]
	public class singleReview
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Status Status;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Dates Dates;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Comments Comments;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal OverallRating;

		/// <summary>
		/// OverallRating is written only when this is true, so leaving it false leaves out
		/// OverallRating instead of sending 0; after reading, it shows whether the XML held the
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OverallRatingSpecified;

		/// <summary>
		/// No item name is given, so each entry is written as an Item element, named after its
		/// class, inside an Items wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Item[] Items;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	public class Status
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int StatusID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string StatusText;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	public class Item
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ItemID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Weighting;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusItem;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Rating;

		/// <summary>
		/// Controls whether Rating is written. While it is false an item's Rating is left out, and
		/// after reading it shows whether the XML held a rating.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RatingSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Goals;

		/// <summary>
		/// Item reuses the Comments type, so each item carries its own pair of manager and employee
		/// comments in addition to the one for the whole review.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Comments Comments;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	public class Comments
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ManagerComments;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EmployeeComments;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	public class Dates
	{
		/// <summary>
		/// StartDate has no Specified flag, so it is always written, as DateTime.MinValue if it was
		/// never set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime StartDate;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime CompletedDate;

		/// <summary>
		/// CompletedDate is written only when this is true, which lets the message leave out the
		/// completion date.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompletedDateSpecified;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	public class Employee
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FirstName;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LastName;
	}
}
