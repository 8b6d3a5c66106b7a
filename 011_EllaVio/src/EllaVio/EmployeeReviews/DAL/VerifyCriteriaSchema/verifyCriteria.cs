/*
 * Defines the verifyCriteria XML message, a non-nillable root in its own namespace. It carries a
 * review ID, optional employee and HR representative IDs, a CriteriaReview value and a dispute
 * reason, all as unqualified child elements.
 */
namespace EllaVio.EmployeeReviews.DAL.VerifyCriteriaSchema
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EmployeeReviews.verifyCriteria")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://EmployeeReviews.verifyCriteria", IsNullable = false)]
	public class verifyCriteria
	{
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;

		/// <summary>
		/// EmployeeID and HRRepID each appear only when their Specified flag is true, so either one
		/// can be left out instead of being sent as 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EmployeeIDSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int HRRepID;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HRRepIDSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ReviewActionEnum CriteriaReview;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DisputeReason;
	}
}
