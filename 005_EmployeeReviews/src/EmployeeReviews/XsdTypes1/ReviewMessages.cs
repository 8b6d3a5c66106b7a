/*
 * Declares the XML message shapes for employee reviews as public-field classes that XmlSerializer
 * maps to and from XML using only their attributes; there is no logic. Root classes carry XmlRoot,
 * which names the document element and its namespace. Nested classes such as Manager, Dates or the
 * item types appear only as child elements of a root. Most fields use Form=Unqualified, so in most
 * messages only the root element is namespace-qualified and its children carry no namespace.
 * Optional value-type fields are paired with an XmlIgnore'd Specified flag, and the element is
 * written only when that flag is true. Names such as Employee and Dates are reused across the four
 * C# namespaces and are kept apart by C# namespace and XML type namespace.
 */
namespace EmployeeReviews.XsdTypes1 {

	/// <summary>
	/// Root message verifyCriteria. ReviewID and CriteriaReview are always written, EmployeeID and
	/// HRRepID are optional, and DisputeReason is left out when it is null.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteria")]
	[System.Xml.Serialization.XmlRootAttribute("verifyCriteria", Namespace="http://EmployeeReviews.verifyCriteria", IsNullable=false)]
	public class verifyCriteria {
		
		/// <summary>
		/// A plain int with no Specified flag, so it is always written; an unset value goes out as
		/// 0.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		/// <summary>
		/// Set this true to emit EmployeeID. XmlSerializer skips the element while the flag is
		/// false and sets the flag true when it reads the element. Example: EmployeeID = 42 with
		/// the flag left false produces no EmployeeID element, and reading that XML back gives 0
		/// with the flag false.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EmployeeIDSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int HRRepID;
		
		/// <summary>
		/// Same rule as EmployeeIDSpecified, applied to HRRepID.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HRRepIDSpecified;
		
		/// <summary>
		/// The enum is serialized as the text of its member, not as a number, so only values the
		/// enum declares can be written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ReviewActionEnum CriteriaReview;
		
		/// <summary>
		/// A string with no flag: a null value leaves the element out instead of writing it empty.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DisputeReason;
	}
	
	/// <summary>
	/// Root message rateReview. It holds the review and employee ids, one Manager child and a list
	/// of items that each have a Rating and ManagerComments.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.rateReview")]
	[System.Xml.Serialization.XmlRootAttribute("rateReview", Namespace="http://EmployeeReviews.rateReview", IsNullable=false)]
	public class rateReview {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		/// <summary>
		/// Nested Manager element; a null reference leaves it out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Manager Manager;
		
		/// <summary>
		/// Written as an element named Items that holds one child element named Item per array
		/// entry, so two entries give two Item children. A null array leaves the Items element out.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public rateReviewItem[] Items;
	}
	
	/// <summary>
	/// Child type used inside rateReview; it shares that message's XML type namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.rateReview")]
	public class Manager {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ManagerID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Comments;
	}
	
	/// <summary>
	/// One entry of rateReview.Items. ID and Rating have no Specified flag and are always written.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.rateReview")]
	public class rateReviewItem {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID;
		
		/// <summary>
		/// No range is enforced here; any int is serialized as given, including 0 for an entry
		/// whose rating was never set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Rating;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ManagerComments;
	}
	
	/// <summary>
	/// Root message verifyRating. It has the same outline as rateReview, but an Employee child
	/// replaces Manager, an enum verdict and an optional dispute reason are added, and its items
	/// carry EmployeeComments where rateReview's carry ManagerComments.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
	[System.Xml.Serialization.XmlRootAttribute("verifyRating", Namespace="http://EmployeeReviews.verifyRating", IsNullable=false)]
	public class verifyRating {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;
		
		/// <summary>
		/// Always present because it has no Specified flag; it is written as the text of the enum
		/// member.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public RatingReviewEnum RatingReview;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DisputeReason;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public verifyRatingItem[] Items;
	}
	
	/// <summary>
	/// This Employee belongs to the verifyRating namespace and holds an ID and Comments. It is a
	/// different type from the Employee classes of submitReview, saveReview and singleReview, which
	/// carry first and last names.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
	public class Employee {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Comments;
	}
	
	/// <summary>
	/// One entry of verifyRating.Items, matched to a review item by ID.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
	public class verifyRatingItem {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Rating;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EmployeeComments;
	}
	
	/// <summary>
	/// Root message submitReview. It is the only review message in this namespace where ReviewID
	/// may be omitted. It also carries the employee's names, the manager id, a start date, a bonus
	/// flag and item definitions with weightings and goals.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
	[System.Xml.Serialization.XmlRootAttribute("submitReview", Namespace="http://EmployeeReviews.submitReview", IsNullable=false)]
	public class submitReview {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
		
		/// <summary>
		/// Leave this false to send the message with no ReviewID element at all; set it true to
		/// write ReviewID. When a ReviewID element is read, the flag is set true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReviewIDSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee1 Employee;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ManagerID;
		
		/// <summary>
		/// Nested Dates element that wraps StartDate. In saveReview, by contrast, Dates is a single
		/// date value.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Dates Dates;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;
		
		/// <summary>
		/// Serialized as an Items element with one Item child per submitReviewItem; a null array
		/// leaves Items out.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public submitReviewItem[] Items;
	}
	
	/// <summary>
	/// TypeName keeps the XML type named Employee in the submitReview namespace. The C# name
	/// Employee1 is needed because this C# namespace already contains the verifyRating Employee
	/// class.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Employee", Namespace="http://EmployeeReviews.submitReview")]
	public class Employee1 {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FirstName;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LastName;
	}
	
	/// <summary>
	/// StartDate has no Specified flag, so it is always written; an unset value goes out as
	/// DateTime.MinValue.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
	public class Dates {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime StartDate;
	}
	
	/// <summary>
	/// One item definition of submitReview. ItemID, Weighting and BonusItem are value types and are
	/// always written, while Description and Goals are dropped when null.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
	public class submitReviewItem {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ItemID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Weighting;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusItem;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Goals;
	}
	
	/// <summary>
	/// Root message processReview with IsNullable=true, so a null instance is written as a root
	/// element marked nil. SalaryChange and BonusPayment are both optional.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute("processReview", Namespace="http://EllaVio.HRSystem", IsNullable=true)]
	public class processReview {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int HRRepID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal SalaryChange;
		
		/// <summary>
		/// Set this true to send SalaryChange. Example: SalaryChange = 1500 with the flag true
		/// writes the element, but with the flag false the 1500 is dropped, and the reader sees no
		/// element instead of an explicit value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SalaryChangeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal BonusPayment;
		
		/// <summary>
		/// Same rule as SalaryChangeSpecified, applied to BonusPayment.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BonusPaymentSpecified;
	}
	
	/// <summary>
	/// Root request getReview, carrying only a ReviewID that is always written.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute("getReview", Namespace="http://EllaVio.com/HRSystem", IsNullable=false)]
	public class getReview {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
	}
	
	/// <summary>
	/// The root element is named BonusNotification. All three fields are value types with no
	/// Specified flag, so each is always written.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.BonusPaidMessage")]
	[System.Xml.Serialization.XmlRootAttribute("BonusNotification", Namespace="http://EmployeeReviews.BonusPaidMessage", IsNullable=false)]
	public class BonusNotification {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int UniqueID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal BonusAmount;
	}
}

namespace EmployeeReviews.XsdTypes2 {

	/// <summary>
	/// Root request getReviews. Its two fields have no XmlElement attribute, so they take the
	/// default qualified form and are written in the getReviews namespace, unlike the unqualified
	/// children of the other messages in this file.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute("getReviews", Namespace="http://EllaVio.com/HRSystem", IsNullable=false)]
	public class getReviews {
		
		public int UserID;
		
		/// <summary>
		/// Written as the text of the enum member.
		/// </summary>
		public EmployeeTypeEnum UserIDType;
	}
	
	/// <summary>
	/// Root reply listOfReviews, which wraps an array of review summaries.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
	[System.Xml.Serialization.XmlRootAttribute("listOfReviews", Namespace="http://EmployeeReviews.listOfReviews", IsNullable=false)]
	public class listOfReviews {
		
		/// <summary>
		/// Entries are written as children named Review inside a Reviews element, not as Item like
		/// the other list fields.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Review", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public getReviewsItem[] Reviews;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
	public class getReviewsItem {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID;
		
		/// <summary>
		/// The element name comes from the field name as spelled, so renaming this field changes
		/// the element name in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SatusText;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GetReviewsEmployee Employee;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime StartDate;
		
		/// <summary>
		/// Set this true to write StartDate; left false, the date is omitted even if it has a
		/// value.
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
	
	/// <summary>
	/// Root message saveReview, nullable like processReview. It holds a full review: employee, one
	/// date, bonus flag, items, and a single manager id and comment.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute("saveReview", Namespace="http://EllaVio.HRSystem", IsNullable=true)]
	public class saveReview {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
		
		/// <summary>
		/// Same optional-ReviewID rule as in submitReview.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReviewIDSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;
		
		/// <summary>
		/// Unlike submitReview, Dates here is one DateTime element rather than a wrapper holding
		/// StartDate.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime Dates;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;
		
		/// <summary>
		/// Items use ShortItem, whose fields match submitReviewItem but belong to this message's
		/// type namespace.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ShortItem[] Items;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ManagerID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ManagerComments;
	}
	
	/// <summary>
	/// Employee of saveReview, identified by EmployeeID and names.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class Employee {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FirstName;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LastName;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class ShortItem {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ItemID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Weighting;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusItem;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Goals;
	}
	
	/// <summary>
	/// Root message UpdateNotification. All four fields are always written, each as its own
	/// element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.SalaryUpdated")]
	[System.Xml.Serialization.XmlRootAttribute("UpdateNotification", Namespace="http://EmployeeReviews.SalaryUpdated", IsNullable=false)]
	public class UpdateNotification {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int UniqueID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal SalaryChange;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal NewSalary;
	}
}

namespace EmployeeReviews.XsdTypes3 {

	/// <summary>
	/// Root message reviewConfirmation, holding only the ReviewID.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem", IsNullable=false)]
	public class reviewConfirmation {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
	}
}

namespace EmployeeReviews.XsdTypes4 {

	/// <summary>
	/// Root message singleReview, the most detailed shape here. It holds status, employee, start
	/// and optional completion dates, both parties' comments, an optional overall rating, and items
	/// that each carry their own optional rating and comments.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	[System.Xml.Serialization.XmlRootAttribute("singleReview", Namespace="http://EllaVio.HRSystem", IsNullable=true)]
	public class singleReview {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ReviewID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Status Status;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Employee Employee;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Dates Dates;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusReview;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Comments Comments;
		
		/// <summary>
		/// A decimal written only when OverallRatingSpecified is true, so a review with no overall
		/// rating can be told apart from one rated 0.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal OverallRating;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OverallRatingSpecified;
		
		/// <summary>
		/// XmlArrayItem gives no name, so each entry is written under its type name, Item, inside
		/// an Items element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Item[] Items;
	}
	
	/// <summary>
	/// Status pairs a numeric id with its text; both are sent together.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class Status {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int StatusID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string StatusText;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class Item {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ItemID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Weighting;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool BonusItem;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Rating;
		
		/// <summary>
		/// Set this true to write Rating; while it is false the item goes out unrated.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RatingSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Goals;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Comments Comments;
	}
	
	/// <summary>
	/// Shared by singleReview and each Item. Either string may be null, which leaves that element
	/// out.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class Comments {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ManagerComments;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EmployeeComments;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class Dates {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime StartDate;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime CompletedDate;
		
		/// <summary>
		/// Set this true to write CompletedDate; when it is false only StartDate appears.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompletedDateSpecified;
	}
	
	/// <summary>
	/// Employee of singleReview, identified by EmployeeID and names.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
	public class Employee {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int EmployeeID;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FirstName;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LastName;
	}
}
