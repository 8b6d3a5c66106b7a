using System;
using System.Collections;
using System.Globalization;
using System.Web.Services.Protocols;

using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.EmployeePortal.BusinessLayer
{
	public sealed class BrowseOrgLogic
	{
		#region Member Methods

		private BrowseOrgLogic()
		{
		}

		/// <summary>
		/// Gets one employee with department, manager and reportees; null if there is none.
		/// </summary>
		public static BrowseOrgEmployeeDetailed GetEmployee(string authToken, int empId, int employeeId)
		{
			GetEmployeeService.GetEmployeeRequest employeeRequest = new GetEmployeeService.GetEmployeeRequest();

			employeeRequest.ID = employeeId;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetEmployeeService.GetEmployeeServiceWse proxy = new GetEmployeeService.GetEmployeeServiceWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetEmployeeService.GetEmployeeResponse employee = proxy.GetEmployee(employeeRequest);

				if ((employee == null) || (employee.Employee == null))
				{
					return null;
				}

				return new BrowseOrgEmployeeDetailed(employee.Employee);
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get employee.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Employee Failed.", se);
			}
		}

		/// <summary>
		/// Finds the employees whose name or id matches the query; "" finds all.
		/// </summary>
		public static BrowseOrgEmployeeDetailed[] FindEmployeeByNameOrID(string authToken, int empId, string query)
		{
			FindEmployeeService.FindEmployeeRequest findRequest = new FindEmployeeService.FindEmployeeRequest();

			findRequest.NameOrID = (query == null ? "" : query);

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				FindEmployeeService.FindEmployeeServiceWse proxy = new FindEmployeeService.FindEmployeeServiceWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				FindEmployeeService.FindEmployeeResponse found = proxy.FindEmployee(findRequest);

				ArrayList data = new ArrayList();

				// one match comes back in full as Employee, several as a list of Employees
				if (found != null)
				{
					if (found.Employee != null)
					{
						data.Add(new BrowseOrgEmployeeDetailed(found.Employee));
					}

					if (found.Employees != null)
					{
						foreach (FindEmployeeService.FindEmployeeResponseEmployees employee in found.Employees)
						{
							data.Add(new BrowseOrgEmployeeDetailed(employee));
						}
					}
				}

				return (BrowseOrgEmployeeDetailed[])data.ToArray(typeof(BrowseOrgEmployeeDetailed));
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to find employees.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Find Employee Failed.", se);
			}
		}

		/// <summary>
		/// Gets one department with contact, manager and subdepartments; null if there is none.
		/// </summary>
		public static BrowseOrgDepartmentDetailed GetDepartment(string authToken, int empId, int departmentId)
		{
			GetDepartmentService.GetDepartmentRequest departmentRequest = new GetDepartmentService.GetDepartmentRequest();

			departmentRequest.ID = departmentId;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetDepartmentService.GetDepartmentServiceWse proxy = new GetDepartmentService.GetDepartmentServiceWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetDepartmentService.GetDepartmentResponse department = proxy.GetDepartment(departmentRequest);

				if ((department == null) || (department.Department == null))
				{
					return null;
				}

				return new BrowseOrgDepartmentDetailed(department.Department);
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get department.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Department Failed.", se);
			}
		}

		/// <summary>
		/// Gets the departments under a parent department; a parent id below 1 gets all.
		/// </summary>
		public static BrowseOrgDepartmentBasic[] GetDepartments(string authToken, int empId, int parentId)
		{
			GetDepartmentsService.GetDepartmentsRequest departmentsRequest = new GetDepartmentsService.GetDepartmentsRequest();

			departmentsRequest.ParentID = parentId;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetDepartmentsService.GetDepartmentsServiceWse proxy = new GetDepartmentsService.GetDepartmentsServiceWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetDepartmentsService.GetDepartmentsResponseDepartment[] departments = proxy.GetDepartments(departmentsRequest);

				ArrayList data = new ArrayList();

				if (departments != null)
				{
					foreach (GetDepartmentsService.GetDepartmentsResponseDepartment department in departments)
					{
						data.Add(new BrowseOrgDepartmentBasic(department));
					}
				}

				return (BrowseOrgDepartmentBasic[])data.ToArray(typeof(BrowseOrgDepartmentBasic));
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get departments.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Departments Failed.", se);
			}
		}

		/// <summary>
		/// Joins first and last name as "First Last".
		/// </summary>
		internal static string FullName(string firstName, string lastName)
		{
			return String.Format(CultureInfo.InvariantCulture, "{0} {1}", firstName, lastName);
		}

		#endregion
	}

	/// <summary>
	/// This class defines an employee as a manager, contact or reportee
	/// </summary>
	public class BrowseOrgEmployeeBasic
	{
		#region Members

		private int id;

		private string fullName;

		private string email;

		private string businessPhone;

		#endregion

		#region Properties

		/// <summary>
		/// The employee id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The name as "First Last".
		/// </summary>
		public string FullName
		{
			get
			{
				return this.fullName;
			}
			set
			{
				this.fullName = value;
			}
		}

		/// <summary>
		/// The email address.
		/// </summary>
		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}

		/// <summary>
		/// The business phone.
		/// </summary>
		public string BusinessPhone
		{
			get
			{
				return this.businessPhone;
			}
			set
			{
				this.businessPhone = value;
			}
		}

		#endregion

		#region Member Methods

		public BrowseOrgEmployeeBasic()
		{
		}

		internal BrowseOrgEmployeeBasic(int id, string fullName, string email, string businessPhone)
		{
			this.ID = id;
			this.FullName = fullName;
			this.Email = email;
			this.BusinessPhone = businessPhone;
		}

		#endregion
	}

	/// <summary>
	/// This class defines an employee with title, department, manager and reportees
	/// </summary>
	public class BrowseOrgEmployeeDetailed : BrowseOrgEmployeeBasic
	{
		#region Members

		private string title;

		private BrowseOrgDepartmentBasic department;

		private BrowseOrgEmployeeBasic manager;

		private BrowseOrgEmployeeBasic[] reportees;

		#endregion

		#region Properties

		/// <summary>
		/// The job title.
		/// </summary>
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		/// <summary>
		/// The employee's department; empty if none.
		/// </summary>
		public BrowseOrgDepartmentBasic Department
		{
			get
			{
				return this.department;
			}
			set
			{
				this.department = value;
			}
		}

		/// <summary>
		/// The employee's manager; empty if none.
		/// </summary>
		public BrowseOrgEmployeeBasic Manager
		{
			get
			{
				return this.manager;
			}
			set
			{
				this.manager = value;
			}
		}

		/// <summary>
		/// The employees reporting to this one.
		/// </summary>
		public BrowseOrgEmployeeBasic[] Reportees
		{
			get
			{
				return this.reportees;
			}
			set
			{
				this.reportees = value;
			}
		}

		#endregion

		#region Member Methods

		public BrowseOrgEmployeeDetailed()
		{
			this.Department = new BrowseOrgDepartmentBasic();
			this.Manager = new BrowseOrgEmployeeBasic();
			this.Reportees = new BrowseOrgEmployeeBasic[0];
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal BrowseOrgEmployeeDetailed(GetEmployeeService.GetEmployeeResponseEmployee employee) : this()
		{
			this.ID = employee.ID;
			this.FullName = BrowseOrgLogic.FullName(employee.FirstName, employee.LastName);
			this.Email = employee.Email;
			this.BusinessPhone = employee.BusinessPhone;

			if (employee.Title != null)
			{
				this.Title = employee.Title.Name;
			}

			if (employee.Department != null)
			{
				this.Department = new BrowseOrgDepartmentBasic(employee.Department.ID, employee.Department.Name,
					employee.Department.StreetAddress1, employee.Department.StreetAddress2,
					employee.Department.City, employee.Department.State, employee.Department.Zip);
			}

			if (employee.Manager != null)
			{
				this.Manager = new BrowseOrgEmployeeBasic(employee.Manager.ID, employee.Manager.Name, null, null);
			}

			if (employee.Reportees != null)
			{
				ArrayList list = new ArrayList();
				foreach (GetEmployeeService.GetEmployeeResponseEmployeeEmployee reportee in employee.Reportees)
				{
					list.Add(new BrowseOrgEmployeeBasic(reportee.ID, BrowseOrgLogic.FullName(reportee.FirstName, reportee.LastName), null, null));
				}

				this.Reportees = (BrowseOrgEmployeeBasic[])list.ToArray(typeof(BrowseOrgEmployeeBasic));
			}
		}

		/// <summary>
		/// This class is constructed from data returned from the web service (single match).
		/// </summary>
		internal BrowseOrgEmployeeDetailed(FindEmployeeService.FindEmployeeResponseEmployee employee) : this()
		{
			this.ID = employee.ID;
			this.FullName = BrowseOrgLogic.FullName(employee.FirstName, employee.LastName);
			this.Email = employee.Email;
			this.BusinessPhone = employee.BusinessPhone;
			this.Title = employee.Title;

			if (employee.Department != null)
			{
				this.Department = new BrowseOrgDepartmentBasic(employee.Department.ID, employee.Department.Name,
					employee.Department.StreetAddress1, employee.Department.StreetAddress2,
					employee.Department.City, employee.Department.State, employee.Department.Zip);
			}

			if (employee.Manager != null)
			{
				this.Manager = new BrowseOrgEmployeeBasic(employee.Manager.ID, employee.Manager.Name, null, null);
			}

			if (employee.Reportees != null)
			{
				ArrayList list = new ArrayList();
				foreach (FindEmployeeService.FindEmployeeResponseEmployeeEmployee reportee in employee.Reportees)
				{
					list.Add(new BrowseOrgEmployeeBasic(reportee.ID, BrowseOrgLogic.FullName(reportee.FirstName, reportee.LastName), null, null));
				}

				this.Reportees = (BrowseOrgEmployeeBasic[])list.ToArray(typeof(BrowseOrgEmployeeBasic));
			}
		}

		/// <summary>
		/// This class is constructed from data returned from the web service (one of several
		/// matches, which carries no title, department, manager or reportees).
		/// </summary>
		internal BrowseOrgEmployeeDetailed(FindEmployeeService.FindEmployeeResponseEmployees employee) : this()
		{
			this.ID = employee.ID;
			this.FullName = BrowseOrgLogic.FullName(employee.FirstName, employee.LastName);
			this.Email = employee.Email;
			this.BusinessPhone = employee.Phone;
		}

		#endregion
	}

	/// <summary>
	/// This class defines a department with its address
	/// </summary>
	public class BrowseOrgDepartmentBasic
	{
		#region Members

		private int id;

		private string name;

		private string streetAddress1;

		private string streetAddress2;

		private string city;

		private string state;

		private string zip;

		#endregion

		#region Properties

		/// <summary>
		/// The department id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The department name.
		/// </summary>
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		/// <summary>
		/// The first address line.
		/// </summary>
		public string StreetAddress1
		{
			get
			{
				return this.streetAddress1;
			}
			set
			{
				this.streetAddress1 = value;
			}
		}

		/// <summary>
		/// The second address line.
		/// </summary>
		public string StreetAddress2
		{
			get
			{
				return this.streetAddress2;
			}
			set
			{
				this.streetAddress2 = value;
			}
		}

		/// <summary>
		/// The city.
		/// </summary>
		public string City
		{
			get
			{
				return this.city;
			}
			set
			{
				this.city = value;
			}
		}

		/// <summary>
		/// The state.
		/// </summary>
		public string State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}

		/// <summary>
		/// The zip code.
		/// </summary>
		public string Zip
		{
			get
			{
				return this.zip;
			}
			set
			{
				this.zip = value;
			}
		}

		#endregion

		#region Member Methods

		public BrowseOrgDepartmentBasic()
		{
		}

		internal BrowseOrgDepartmentBasic(int id, string name, string streetAddress1, string streetAddress2, string city, string state, string zip)
		{
			this.ID = id;
			this.Name = name;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal BrowseOrgDepartmentBasic(GetDepartmentsService.GetDepartmentsResponseDepartment department)
			: this(department.ID, department.Name, department.StreetAddress1, department.StreetAddress2,
				department.City, department.State, department.Zip)
		{
		}

		#endregion
	}

	/// <summary>
	/// This class defines a department with contact, manager and subdepartments
	/// </summary>
	public class BrowseOrgDepartmentDetailed : BrowseOrgDepartmentBasic
	{
		#region Members

		private BrowseOrgEmployeeBasic contact;

		private BrowseOrgEmployeeBasic manager;

		private BrowseOrgDepartmentBasic[] subDepartments;

		#endregion

		#region Properties

		/// <summary>
		/// The department's contact; empty if none.
		/// </summary>
		public BrowseOrgEmployeeBasic Contact
		{
			get
			{
				return this.contact;
			}
			set
			{
				this.contact = value;
			}
		}

		/// <summary>
		/// The department's manager; empty if none.
		/// </summary>
		public BrowseOrgEmployeeBasic Manager
		{
			get
			{
				return this.manager;
			}
			set
			{
				this.manager = value;
			}
		}

		/// <summary>
		/// The departments under this one (id and name only).
		/// </summary>
		public BrowseOrgDepartmentBasic[] SubDepartments
		{
			get
			{
				return this.subDepartments;
			}
			set
			{
				this.subDepartments = value;
			}
		}

		#endregion

		#region Member Methods

		public BrowseOrgDepartmentDetailed()
		{
			this.Contact = new BrowseOrgEmployeeBasic();
			this.Manager = new BrowseOrgEmployeeBasic();
			this.SubDepartments = new BrowseOrgDepartmentBasic[0];
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal BrowseOrgDepartmentDetailed(GetDepartmentService.GetDepartmentResponseDepartment department) : this()
		{
			this.ID = department.ID;
			this.Name = department.Name;
			this.StreetAddress1 = department.StreetAddress1;
			this.StreetAddress2 = department.StreetAddress2;
			this.City = department.City;
			this.State = department.State;
			this.Zip = department.Zip;

			if (department.Contact != null)
			{
				this.Contact = new BrowseOrgEmployeeBasic(department.Contact.ID,
					BrowseOrgLogic.FullName(department.Contact.FirstName, department.Contact.LastName),
					department.Contact.Email, department.Contact.BusinessPhone);
			}

			if (department.Manager != null)
			{
				this.Manager = new BrowseOrgEmployeeBasic(department.Manager.ID,
					BrowseOrgLogic.FullName(department.Manager.FirstName, department.Manager.LastName),
					department.Manager.Email, department.Manager.BusinessPhone);
			}

			if (department.SubDepartments != null)
			{
				ArrayList list = new ArrayList();
				foreach (GetDepartmentService.GetDepartmentResponseDepartmentDepartment subDepartment in department.SubDepartments)
				{
					BrowseOrgDepartmentBasic basic = new BrowseOrgDepartmentBasic();
					basic.ID = subDepartment.ID;
					basic.Name = subDepartment.Name;
					list.Add(basic);
				}

				this.SubDepartments = (BrowseOrgDepartmentBasic[])list.ToArray(typeof(BrowseOrgDepartmentBasic));
			}
		}

		#endregion
	}
}
