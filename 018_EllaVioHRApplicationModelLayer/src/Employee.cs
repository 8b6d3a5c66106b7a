/*
 * Holds one employee record, including display names copied from the related department, manager
 * and title rows, plus a lazily created list of EmployeeSystem entries, and supplies comparers for
 * sorting employees. Callers build an Employee through an ID-only constructor, a list-row
 * constructor or a full constructor, and attach systems with AddEmployeeSystem. To sort, a caller
 * passes an EmployeeIComparerType to GetIComparer. Each comparer casts both arguments to Employee
 * and compares one field: text with string.Compare, and birth dates chronologically.
 */
using System;
using System.Collections;

namespace EllaVio.HRApplication.ModelLayer
{
	/// <summary>
	/// Aliases share their target's value, so CompareLogin, ByFirstName and NameAscending all
	/// produce the full-name comparer. IDAscending, like NoSorting, gets null from GetIComparer.
	/// LastName has no alias.
	/// </summary>
	public enum EmployeeIComparerType
	{
		NoSorting,
		EmployeeName,
		Department,
		Manager,
		DateOfBirth,
		WorkPhone,
		Email,
		LastName,
		// The names the pages use for the same orders (a login or first name sorts as the full name).
		IDAscending = NoSorting,
		NameAscending = EmployeeName,
		CompareLogin = EmployeeName,
		ByFirstName = EmployeeName,
		DeptNameAscending = Department,
		ManagerNameAscending = Manager,
		DOBAscending = DateOfBirth,
		WorkPhoneAscending = WorkPhone,
		EmailAscending = Email
	}

	public class Employee
	{
		#region properties
		private string fullName;
		public string FullName
		{
			get { return fullName; }
			set { fullName = value; }
		}
		private string deptName;
		public string DeptName
		{
			get { return deptName; }
			set { deptName = value; }
		}
		private string managerFullName;
		public string ManagerFullName
		{
			get { return managerFullName; }
			set { managerFullName = value; }
		}
		private string titleName;
		public string TitleName
		{
			get { return titleName; }
			set { titleName = value; }
		}
		/// <summary>
		/// Backing list for Employee_Systems. The constructors leave it null and the getter creates
		/// an empty ArrayList on first read, so the property never returns null. There is no
		/// setter, so the list changes only through its own methods or AddEmployeeSystem.
		/// </summary>
		private ArrayList employee_Systems;
		public ArrayList Employee_Systems
		{
			get
			{
				if (employee_Systems == null)
				{
					employee_Systems = new ArrayList();
				}
				return employee_Systems;
			}
		}

		private int employeeID;
		public int EmployeeID
		{
			get { return employeeID; }
			set { employeeID = value; }
		}

		private int deptID;
		public int DeptID
		{
			get { return deptID; }
			set { deptID = value; }
		}

		private int titleID;
		public int TitleID
		{
			get { return titleID; }
			set { titleID = value; }
		}

		private int managerID;
		public int ManagerID
		{
			get { return managerID; }
			set { managerID = value; }
		}

		private string firstName;
		public string FirstName
		{
			get { return firstName; }
			set { firstName = value; }
		}

		private string middleName;
		public string MiddleName
		{
			get { return middleName; }
			set { middleName = value; }
		}

		private string lastName;
		public string LastName
		{
			get { return lastName; }
			set { lastName = value; }
		}

		private string ssn;
		public string SSN
		{
			get { return ssn; }
			set { ssn = value; }
		}

		private DateTime dateOfBirth;
		public DateTime DateOfBirth
		{
			get { return dateOfBirth; }
			set { dateOfBirth = value; }
		}

		private string streetAddress1;
		public string StreetAddress1
		{
			get { return streetAddress1; }
			set { streetAddress1 = value; }
		}

		private string streetAddress2;
		public string StreetAddress2
		{
			get { return streetAddress2; }
			set { streetAddress2 = value; }
		}

		private string city;
		public string City
		{
			get { return city; }
			set { city = value; }
		}

		private string state;
		public string State
		{
			get { return state; }
			set { state = value; }
		}

		private string zip;
		public string Zip
		{
			get { return zip; }
			set { zip = value; }
		}

		private string country;
		public string Country
		{
			get { return country; }
			set { country = value; }
		}

		private string email;
		public string Email
		{
			get { return email; }
			set { email = value; }
		}

		private string businessPhone;
		public string BusinessPhone
		{
			get { return businessPhone; }
			set { businessPhone = value; }
		}

		private string homePhone;
		public string HomePhone
		{
			get { return homePhone; }
			set { homePhone = value; }
		}

		private string mobilePhone;
		public string MobilePhone
		{
			get { return mobilePhone; }
			set { mobilePhone = value; }
		}

		private DateTime dateOfJoining;
		public DateTime DateOfJoining
		{
			get { return dateOfJoining; }
			set { dateOfJoining = value; }
		}

		#endregion// properties 


		#region ctors

		/// <summary>
		/// ID-only form: every text field stays null, the department, title and manager IDs are -1,
		/// and both dates are 1 January 1970 to mark them as unset. TitleName is not assigned, so
		/// it also stays null.
		/// </summary>
		public Employee(int employeeID)
		{
			this.DeptName = null;
			this.ManagerFullName = null;
			this.FullName = null;

			this.EmployeeID = employeeID;
			this.DeptID = -1;
			this.TitleID = -1;
			this.ManagerID = -1;
			this.FirstName = null;
			this.MiddleName = null;
			this.LastName = null;
			this.SSN = null;
			this.DateOfBirth = new DateTime(1970, 1, 1);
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
		/// List-row form. FullName and ManagerFullName join the first and last names with one space
		/// and leave out the middle name: first "Ann", middle "B", last "Lee" gives "Ann Lee".
		/// string.Format writes a null argument as empty text, so null manager names give a single
		/// space rather than null. TitleID is -1, TitleName stays null, and DateOfJoining is 1
		/// January 1970.
		/// </summary>
		public Employee(int employeeID, string firstName, string middleName, string lastName,
			int deptID, string deptName, int managerID, string managerFirstName, 
			string managerLastName, DateTime dateOfBirth, string businessPhone, string email)
		{
			this.DeptName = deptName;
			this.ManagerFullName = string.Format("{0} {1}", managerFirstName, managerLastName);
			this.FullName = string.Format("{0} {1}", firstName, lastName);

			this.EmployeeID = employeeID;
			this.DeptID = deptID;
			this.TitleID = -1;
			this.ManagerID = managerID;
			this.FirstName = firstName;
			this.MiddleName = middleName;
			this.LastName = lastName;
			this.SSN = null;
			this.DateOfBirth = dateOfBirth;
			this.StreetAddress1 = null;
			this.StreetAddress2 = null;
			this.City = null;
			this.State = null;
			this.Zip = null;
			this.Country = null;
			this.Email = email;
			this.BusinessPhone = businessPhone;
			this.HomePhone = null;
			this.MobilePhone = null;
			this.DateOfJoining = new DateTime(1970, 1, 1);
			this.employee_Systems = null;
		}

		/// <summary>
		/// Full form: ManagerFullName takes managerName exactly as passed rather than building it
		/// from parts, while FullName is still built as first name, a space, then last name. The
		/// systems list stays null until Employee_Systems is first read.
		/// </summary>
		public Employee(int employeeID, int deptID, string deptName, int titleID, 
			string titleName, int managerID, string managerName, string firstName, string middleName,
			string lastName, string ssn, DateTime dateOfBirth, string streetAddress1, string streetAddress2,
			string city, string state, string zip, string country, string email, string businessPhone,
			string homePhone, string mobilePhone, DateTime dateOfJoining)
		{
			this.DeptName = deptName;
			this.ManagerFullName = managerName;
			this.TitleName = titleName;
			this.FullName = string.Format("{0} {1}", firstName, lastName);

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
		#endregion // ctors

		/// <summary>
		/// Wraps the arguments in a new EmployeeSystem and appends it; going through
		/// Employee_Systems makes sure the list exists first. Duplicates are not checked, so adding
		/// the same id twice gives two entries.
		/// </summary>
		public void AddEmployeeSystem(int id, string name, EmployeeSystemOperation op)
		{
			Employee_Systems.Add(new EmployeeSystem(id, name, op));
		}

		/// <summary>
		/// Appends the given object as it is, including null, since ArrayList accepts null items.
		/// </summary>
		public void AddEmployeeSystem(EmployeeSystem employeeSystem)
		{
			Employee_Systems.Add(employeeSystem);
		}

		/// <summary>
		/// Compares FullName with culture-aware string.Compare, and a null name sorts first. An
		/// argument that is not an Employee throws InvalidCastException, and a null item throws
		/// NullReferenceException.
		/// </summary>
		private class SortByEmployeeName : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;

				return string.Compare(empl1.FullName, empl2.FullName);
			}
		}

		/// <summary>
		/// Orders by LastName alone, so two employees with the same last name compare equal, and
		/// ArrayList.Sort, which is not stable, may leave them in either order.
		/// </summary>
		private class SortByEmployeeLastName : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;

				return string.Compare(empl1.LastName, empl2.LastName);
			}
		}

		private class SortByDepartment : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;

				return string.Compare(empl1.DeptName, empl2.DeptName);
			}
		}

		/// <summary>
		/// Uses ManagerFullName, which the list-row constructor builds as "first last", so managers
		/// sort by first name first.
		/// </summary>
		private class SortByManager : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;

				return string.Compare(empl1.ManagerFullName, empl2.ManagerFullName);
			}
		}

		/// <summary>
		/// Orders by DateOfBirth chronologically. Records made with the ID-only constructor carry 1
		/// January 1970 and sort among real dates by that value.
		/// </summary>
		private class SortByDateOfBirth : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;


				return DateTime.Compare(empl1.DateOfBirth, empl2.DateOfBirth);
			}
		}

		private class SortByWorkPhone : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;

				return string.Compare(empl1.BusinessPhone, empl2.BusinessPhone);
			}
		}

		private class SortByEmail : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Employee empl1 = (Employee)a;
				Employee empl2 = (Employee)b;

				return string.Compare(empl1.Email, empl2.Email);
			}
		}

		/// <summary>
		/// Returns a new comparer on each call. NoSorting, IDAscending and any undeclared value
		/// fall through to null.
		/// </summary>
		public static IComparer GetIComparer(EmployeeIComparerType iComparerType)
		{
			switch (iComparerType)
			{
				case EmployeeIComparerType.EmployeeName:
					return new SortByEmployeeName();
				case EmployeeIComparerType.Department:
					return new SortByDepartment();
				case EmployeeIComparerType.Manager:
					return new SortByManager();
				case EmployeeIComparerType.DateOfBirth:
					return new SortByDateOfBirth();
				case EmployeeIComparerType.WorkPhone:
					return new SortByWorkPhone();
				case EmployeeIComparerType.Email:
					return new SortByEmail();
				case EmployeeIComparerType.LastName:
					return new SortByEmployeeLastName();
				default:
					return null;
			}
		}
	}

}
