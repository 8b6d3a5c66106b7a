/*
 * Defines the submitReview XML message: a non-nillable root in its own namespace with an optional
 * review ID, the employee, a manager ID, a start date, a bonus flag and the items with
 * descriptions, weightings, bonus flags and goals. Its Employee and Dates classes are distinct
 * from the classes of the same names in the other schema namespaces, and every child element is
 * unqualified.
 */
namespace EllaVio.EmployeeReviews.DAL.SubmitReviewSchema
{
	using System.Xml.Serialization;
	using System;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.submitReview")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EmployeeReviews.submitReview", IsNullable = false)]
	public class submitReview
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;

		/// <summary>
		/// ReviewID is written only when this is true; otherwise the ReviewID element is left out
		/// rather than sent as 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReviewIDSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ManagerID;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Dates Dates;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;

		/// <summary>
		/// The order of these two attributes has no effect: the array becomes one Items element
		/// with an Item element for each entry, and a null array writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public submitReviewItem[] Items;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.submitReview")]
	public class Employee
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FirstName;


		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LastName;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.submitReview")]
	public class submitReviewItem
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
		public string Goals;
	}

	/// <summary>
	/// Carries only StartDate, which has no Specified flag and so is always written; an unset value
	/// goes out as DateTime.MinValue.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.submitReview")]
	public class Dates
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime StartDate;
	}
}
