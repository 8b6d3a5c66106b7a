/*
 * Defines the operation kinds used for employee records and their system links, and the Employee
 * class holding one person's ids, names, SSN, dates, address and contact details. Besides the
 * plain properties, each employee carries a list of EmployeeSystem entries that is created lazily
 * on first read of Employee_Systems and filled through AddEmployeeSystem. Three constructors
 * differ in what they take: the first sets EmployeeID to -1, the second takes an id, and the third
 * takes only an id and fills the rest with -1, null or a fixed DateTime. All three leave the
 * system list null, so it is built only when first asked for.
 */
using System;
using System.Collections;

namespace EllaVio.HRSystem.ModelLayer
{
	/// <summary>
	/// EmployeeSystemOperation is the type of EmployeeSystem.OP and of the op argument to
	/// AddEmployeeSystem.
	/// </summary>
	public enum EmployeeSystemOperation {Add, Remove};
	public enum EmployeeOperation {Add, Update, Remove};

	public class Employee
	{
		private int employeeID;
		private int deptID;
		private int titleID;
		private int managerID;
		private string firstName;
		private string middleName;
		private string lastName;
		private string ssn;
		private DateTime dateOfBirth;
		private string streetAddress1;
		private string streetAddress2;
		private string city;
		private string state;
		private string zip;
		private string country;
		private string email;
		private string businessPhone;
		private string homePhone;
		private string mobilePhone;
		private DateTime dateOfJoining;
		/// <summary>
		/// Untyped list of EmployeeSystem entries; it stays null until the Employee_Systems getter
		/// or AddEmployeeSystem first touches it.
		/// </summary>
		private ArrayList employee_Systems;

		#region properties

		/// <summary>
		/// Creates the list on first read, so callers always get a list, empty if nothing was
		/// added; there is no setter, so after creation the same list object is returned each time.
		/// </summary>
		public ArrayList Employee_Systems {
			get { 
				if (null == employee_Systems) {
					employee_Systems = new ArrayList();
				}
				return employee_Systems; 
			}
		}

		public int EmployeeID {
			get { return employeeID; }
			set { employeeID = value; }
		}

		public int DeptID {
			get { return deptID; }
			set { deptID = value; }
		}

		public int TitleID {
			get { return titleID; }
			set { titleID = value; }
		}

		public int ManagerID {
			get { return managerID; }
			set { managerID = value; }
		}

		public string FirstName {
			get { return firstName; }
			set { firstName = value; }
		}

		public string MiddleName {
			get { return middleName; }
			set { middleName = value; }
		}

		public string LastName {
			get { return lastName; }
			set { lastName = value; }
		}

		public string SSN {
			get { return ssn; }
			set { ssn = value; }
		}

		public DateTime DateOfBirth {
			get { return dateOfBirth; }
			set { dateOfBirth = value; }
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

		public string Email {
			get { return email; }
			set { email = value; }
		}

		public string BusinessPhone {
			get { return businessPhone; }
			set { businessPhone = value; }
		}

		public string HomePhone {
			get { return homePhone; }
			set { homePhone = value; }
		}

		public string MobilePhone {
			get { return mobilePhone; }
			set { mobilePhone = value; }
		}

		public DateTime DateOfJoining {
			get { return dateOfJoining; }
			set { dateOfJoining = value; }
		}
		#endregion

		// overloaded constructor 1 - for add a new employee
		public Employee(int deptID, int titleID, int managerID, 
			string firstName, string middleName, string lastName,
			string ssn, DateTime dateOfBirth, string streetAddress1,
			string streetAddress2, string city, string state,
			string zip, string country, string email, string businessPhone,
			string homePhone, string mobilePhone, DateTime dateOfJoining)
		{
			// The add form takes no id, so EmployeeID is fixed at -1 here; DeptID, TitleID and
			// ManagerID are stored without any lookup.
			this.EmployeeID = -1;
			this.DeptID = deptID;
			this.TitleID = titleID;
			this.ManagerID = managerID;
			this.FirstName = firstName;
			this.MiddleName = middleName;
			this.LastName = lastName;
			this.SSN = ssn;
			this.DateOfBirth = dateOfBirth;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.Country = country;
			this.Email = email;
			this.BusinessPhone = businessPhone;
			this.HomePhone = homePhone;
			this.MobilePhone = mobilePhone;
			this.DateOfJoining = dateOfJoining;
			// Left null so the list is created lazily by the Employee_Systems getter rather than
			// for every employee.
			this.employee_Systems = null;
		}

		// overloaded constructor 2 - for update a new employee
		public Employee(int employeeID, int deptID, int titleID, int managerID, 
			string firstName, string middleName, string lastName,
			string ssn, DateTime dateOfBirth, string streetAddress1,
			string streetAddress2, string city, string state,
			string zip, string country, string email, string businessPhone,
			string homePhone, string mobilePhone, DateTime dateOfJoining)
		{
			// Same assignments as the add form except that EmployeeID comes from the caller.
			this.EmployeeID = employeeID;
			this.DeptID = deptID;
			this.TitleID = titleID;
			this.ManagerID = managerID;
			this.FirstName = firstName;
			this.MiddleName = middleName;
			this.LastName = lastName;
			this.SSN = ssn;
			this.DateOfBirth = dateOfBirth;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.Country = country;
			this.Email = email;
			this.BusinessPhone = businessPhone;
			this.HomePhone = homePhone;
			this.MobilePhone = mobilePhone;
			this.DateOfJoining = dateOfJoining;
			this.employee_Systems = null;
		}

		// overloaded constructor 3 - for remove a employee
		public Employee(int employeeID)
		{
			// Only the id is supplied; ids are set to -1, strings to null and both dates to the
			// same fixed DateTime, so code reading this object must not expect real values in
			// those fields.
			this.EmployeeID = employeeID;
			this.DeptID = -1;
			this.TitleID = -1;
			this.ManagerID = -1;
			this.FirstName = null;
			this.MiddleName = null;
			this.LastName = null;
			this.SSN = null;
			this.DateOfBirth = new DateTime(1970, 1,1);
			this.StreetAddress1 = null;
			this.StreetAddress2 = null;
			this.City = null;
			this.State = null;
			this.Zip = null;
			this.Country = null;
			this.Email = null;
			this.BusinessPhone = null;
			this.HomePhone = null;
			this.MobilePhone = null;
			this.DateOfJoining = new DateTime(1970, 1, 1);
			this.employee_Systems = null;
		}

		/// <summary>
		/// Goes through Employee_Systems so the list is created if needed; each call appends a new
		/// entry, so adding id 5 with Add twice gives two separate entries in call order.
		/// </summary>
		public void AddEmployeeSystem(int id, EmployeeSystemOperation op) {
			Employee_Systems.Add(new EmployeeSystem(id, op));
		}
	}
}
