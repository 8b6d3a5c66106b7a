/*
 * Holds one department's data as a plain mutable record: ids linking it to a parent department, a
 * head and a contact, plus name, cost center, description and postal address. Every field is
 * exposed through a get/set property with no checks, so negative ids and null strings are kept as
 * given. The two constructors differ only in the id: one fixes DeptID at -1, the other takes it
 * from the caller, and both assign through the properties.
 */
namespace EllaVio.HRSystem.ModelLayer
{
	public class Department
	{
		/// <summary>
		/// Identity of this department; -1 after the add constructor, the caller's value after the
		/// update constructor.
		/// </summary>
		private int deptID;
		/// <summary>
		/// Id of the parent department; nothing here checks that it differs from DeptID or names an
		/// existing department.
		/// </summary>
		private int parentDeptID;
		/// <summary>
		/// Id of the head of the department, stored as given with no lookup.
		/// </summary>
		private int deptHeadID;
		private int deptContactID;
		private string deptName;
		private string costCenter;
		private string description;
		private string streetAddress1;
		private string streetAddress2;
		private string city;
		private string state;
		private string zip;
		private string country;

		public int DeptID {
			get { return deptID; }
			set { deptID = value; }
		}

		public int ParentDeptID {
			get { return parentDeptID; }
			set { parentDeptID = value; }
		}

		public int DeptHeadID {
			get { return deptHeadID; }
			set { deptHeadID = value; }
		}

		public int DeptContactID {
			get { return deptContactID; }
			set { deptContactID = value; }
		}

		public string DeptName {
			get { return deptName; }
			set { deptName = value; }
		}

		public string CostCenter {
			get { return costCenter; }
			set { costCenter = value; }
		}

		public string Description {
			get { return description; }
			set { description = value; }
		}

		public string StreetAddress1 {
			get { return streetAddress1; }
			set { streetAddress1 = value; }
		}

		public string StreetAddress2 {
			get { return streetAddress2; }
			set { streetAddress2 = value; }
		}

		public string City {
			get { return city; }
			set { city = value; }
		}

		public string State {
			get { return state; }
			set { state = value; }
		}

		public string Zip {
			get { return zip; }
			set { zip = value; }
		}

		public string Country {
			get { return country; }
			set { country = value; }
		}

		// overloaded constructor 1 - for add a new department
		public Department(int parentDeptID, int deptHeadID,
			int deptContactID, string deptName, string costCenter,
			string description, string streetAddress1,
			string streetAddress2, string city, string state,
			string zip, string country)
		{
			// The add form takes no id, so DeptID is set to -1 here; every other field comes from
			// the arguments in the same order as in the update form.
			this.DeptID = -1;
			this.ParentDeptID = parentDeptID;
			this.DeptHeadID = deptHeadID;
			this.DeptContactID = deptContactID;
			this.DeptName = deptName;
			this.CostCenter = costCenter;
			this.Description = description;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.Country = country;
		}

		// overloaded constructor 2 - for update a new department
		public Department(int deptID, int parentDeptID, int deptHeadID,
			int deptContactID, string deptName, string costCenter,
			string description, string streetAddress1,
			string streetAddress2, string city, string state,
			string zip, string country)
		{
			// Same assignments as the add form except that DeptID comes from the caller, so both
			// overloads yield identical objects apart from the id.
			this.DeptID = deptID;
			this.ParentDeptID = parentDeptID;
			this.DeptHeadID = deptHeadID;
			this.DeptContactID = deptContactID;
			this.DeptName = deptName;
			this.CostCenter = costCenter;
			this.Description = description;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.Country = country;
		}
	}
}
