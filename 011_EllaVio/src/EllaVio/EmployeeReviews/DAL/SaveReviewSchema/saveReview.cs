/*
 * Defines the saveReview XML message: a nillable root in the HRSystem namespace that holds an
 * optional review ID, the employee, a single date, a bonus flag, the manager ID and the items with
 * their weightings and goals. All child elements are unqualified, so only the root carries the
 * namespace.
 */
namespace EllaVio.EmployeeReviews.DAL.SaveReviewSchema
{
	using System.Xml.Serialization;
	using System;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EllaVio.HRSystem", IsNullable = true)]
	public class saveReview
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;

		/// <summary>
		/// ReviewID is written only when this is true; leaving it false sends the message with no
		/// ReviewID element rather than a 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReviewIDSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;

		/// <summary>
		/// A single DateTime with no Specified companion, so it is always written, as
		/// DateTime.MinValue when it was never set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime Dates;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;

		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ShortItem[] Items;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ManagerID;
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

	/// <summary>
	/// ShortItem also has its own XmlRoot, so it can be serialized alone as a nillable root in the
	/// same namespace; inside saveReview it appears as an Item element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EllaVio.HRSystem", IsNullable = true)]
	public class ShortItem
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
}
