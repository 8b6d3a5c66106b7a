/*
 * Converts model Employee objects to and from the employee SOAP services through one shared
 * instance, and keeps per-user state in the ASP.NET session. Adds, updates and deletes send a
 * username token built from the caller's user ID and auth token; reads use plain proxies.
 * GetAllEmployees is the one source for lists: GetEmployees filters it by the session's
 * ParentDeptID, and GetManagers filters it through SecurityLogic's authorization check. The
 * Employees and Managers properties cache those results in session until the matching Clear method
 * removes them. SOAP faults are rethrown as WebException.
 */
using System;
using System.Web;
using System.Net;
using System.Collections;
using System.Data.SqlClient;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.HRApplication.BusinessLayer.AddEmployeeProxy;
using EllaVio.HRApplication.BusinessLayer.UpdateEmployeeProxy;
using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.BusinessLayer.GetAllEmployeesProxy;
using EllaVio.HRApplication.BusinessLayer.GetEmployeeProxy;
using EllaVio.HRApplication.BusinessLayer.DeleteEmployeeProxy;


namespace EllaVio.HRApplication.BusinessLayer
{
	/// <summary>
	/// Singleton whose state lives entirely in HttpContext.Current.Session, so each user's
	/// selections and lists stay separate while the instance itself is shared.
	/// </summary>
	public class EmployeeLogic
	{
		private static readonly EmployeeLogic instance = new EmployeeLogic();

		public static EmployeeLogic Instance
		{
			get{ return instance; }
		}

		private EmployeeLogic()
		{
		}
		#region Properties
		/// <summary>
		/// Throws instead of defaulting when the session holds no employee ID, so the ID must be
		/// set before it is read.
		/// </summary>
		public int CurrEmployeeID
		{
			get 
			{
				if(HttpContext.Current.Session["CurrEmployeeID"] == null)
				{
					throw new NullReferenceException("The employee ID could not be resolved");
				}
				return int.Parse(HttpContext.Current.Session["CurrEmployeeID"].ToString());
			}

			set
			{
				HttpContext.Current.Session["CurrEmployeeID"] = value;
			}
		}

		/// <summary>
		/// Department filter for GetEmployees. An unset session value reads as -1, which
		/// GetEmployees treats as no filter. Changing it alone does not refresh Employees;
		/// ClearEmployeesCache sets it and drops the cached list together.
		/// </summary>
		public int ParentDeptID
		{
			get
			{
				if(HttpContext.Current.Session["ParentDeptID"] == null)
				{
					return -1;
				}
				return int.Parse(HttpContext.Current.Session["ParentDeptID"].ToString());
			}

			set
			{
				HttpContext.Current.Session["ParentDeptID"] = value;
			}
		}

		/// <summary>
		/// Read-only session cache. The first read in a session, or the first after
		/// ClearEmployeesCache, runs GetEmployees with the ParentDeptID current at that moment.
		/// Later reads reuse that array even if ParentDeptID changes afterwards.
		/// </summary>
		public Employee[] Employees
		{
			get
			{
				if(HttpContext.Current.Session["Employees"] == null)
				{
					HttpContext.Current.Session["Employees"] = GetEmployees();
				}
				return (Employee[])HttpContext.Current.Session["Employees"];
			}
		}

		/// <summary>
		/// Same lazy session cache as Employees. Because GetManagers makes one authorization call
		/// per employee, caching here avoids repeating all those calls on every read.
		/// </summary>
		public Employee[] Managers
		{
			get
			{
				if(HttpContext.Current.Session["Managers"] == null)
				{
					HttpContext.Current.Session["Managers"] = GetManagers();
				}
				return (Employee[])HttpContext.Current.Session["Managers"];
			}
		}
		#endregion

		#region Functions

		/// <summary>
		/// This method used to clear the cached employees.
		/// </summary>
		public void ClearEmployeesCache(int deptID)
		{
			// Setting the filter and dropping the list go together, so the next Employees read
			// rebuilds the list for the new department. For example, after ClearEmployeesCache(4)
			// it holds only employees with DeptID 4, and ClearEmployeesCache(-1) brings back
			// everyone.
			Instance.ParentDeptID = deptID;
			HttpContext.Current.Session.Remove("Employees");
		}

		/// <summary>
		/// This method is used to clear the cached managers.
		/// </summary>
		public void ClearManagerCache()
		{
			// Without this, Managers keeps returning its first result for the rest of the session.
			HttpContext.Current.Session.Remove("Managers");
		}

		/// <summary>
		/// This method adds a new employee to the HRdatabase
		/// </summary>
		public void AddEmployee(Employee employee, string authToken, int userID)
		{
			try
			{
				AddEmployeeRequest request = new AddEmployeeRequest();
				request.Employee = new AddEmployeeRequestEmployee();
				request.Employee.BusinessPhone = employee.BusinessPhone;
				request.Employee.City = employee.City;
				request.Employee.Country = employee.Country;
				request.Employee.DateOfBirth = employee.DateOfBirth;
				request.Employee.DateOfJoining = employee.DateOfJoining;
				// Department, Manager and Title are sent as nested objects carrying only their
				// IDs.
				request.Employee.Department = new AddEmployeeRequestEmployeeDepartment();
				request.Employee.Department.ID = employee.DeptID;
				request.Employee.Email = employee.Email;
				request.Employee.FirstName = employee.FirstName;
				request.Employee.HomePhone = employee.HomePhone;
				request.Employee.LastName = employee.LastName;
				request.Employee.Manager = new AddEmployeeRequestEmployeeManager();
				request.Employee.Manager.ID = employee.ManagerID;
				request.Employee.MiddleName = employee.MiddleName;
				request.Employee.MobilePhone = employee.MobilePhone;
				request.Employee.SSN = employee.SSN;
				request.Employee.State = employee.State;
				request.Employee.StreetAddress1 = employee.StreetAddress1;
				request.Employee.StreetAddress2 = employee.StreetAddress2;
				request.Employee.Title = new AddEmployeeRequestEmployeeTitle();
				request.Employee.Title.ID = employee.TitleID;
				request.Employee.Zip = employee.Zip;
				
				// A null or empty Employee_Systems sends a null array rather than an empty one.
				// Each item is cast to EmployeeSystem, so any other item type throws
				// InvalidCastException, which is not wrapped.
				if(employee.Employee_Systems == null || employee.Employee_Systems.Count == 0)
				{
					request.Employee.EmployeeSystems = null;
				}
				else
				{
					request.Employee.EmployeeSystems = new AddEmployeeRequestEmployeeEmployeeSystem[employee.Employee_Systems.Count];
					for(int i=0; i<employee.Employee_Systems.Count; i++)
					{
						EmployeeSystem employeeSystem = (EmployeeSystem)(employee.Employee_Systems[i]);
						request.Employee.EmployeeSystems[i] = new AddEmployeeRequestEmployeeEmployeeSystem();
						request.Employee.EmployeeSystems[i].id = employeeSystem.ID;
						// Any OP other than AddSystem is sent as RemoveSystem.
						request.Employee.EmployeeSystems[i].Operation
							= (employeeSystem.OP == EmployeeSystemOperation.AddSystem) 
							? AddEmployeeRequestEmployeeEmployeeSystemOperation.AddSystem
							: AddEmployeeRequestEmployeeEmployeeSystemOperation.RemoveSystem;
					}
				}
				AddEmployeeServiceWse proxy = new AddEmployeeServiceWse();
				// The user ID becomes the token's user name and authToken its password; the token
				// is attached to this one call through RequestSoapContext.
				UsernameToken authtoken = new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText);
				proxy.RequestSoapContext.Security.Tokens.Add(authtoken);
				proxy.AddEmployee(request);
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("AddEmployee Failed!", se);
			}
		}

		/// <summary>
		/// This method updates an existing employee in the HRdatabase
		/// </summary>
		public void UpdateEmployee(Employee employee, string authToken, int userID)
		{
			try
			{
				UpdateEmployeeRequest request = new UpdateEmployeeRequest();
				request.Employee = new UpdateEmployeeRequestEmployee();
				// The existing EmployeeID picks the record to change. The rest of the mapping,
				// including the systems list, matches AddEmployee.
				request.Employee.ID = employee.EmployeeID;
				request.Employee.BusinessPhone = employee.BusinessPhone;
				request.Employee.City = employee.City;
				request.Employee.Country = employee.Country;
				request.Employee.DateOfBirth = employee.DateOfBirth;
				request.Employee.DateOfJoining = employee.DateOfJoining;
				request.Employee.Department = new UpdateEmployeeRequestEmployeeDepartment();
				request.Employee.Department.ID = employee.DeptID;
				request.Employee.Email = employee.Email;
				request.Employee.FirstName = employee.FirstName;
				request.Employee.HomePhone = employee.HomePhone;
				request.Employee.LastName = employee.LastName;
				request.Employee.Manager = new UpdateEmployeeRequestEmployeeManager();
				request.Employee.Manager.ID = employee.ManagerID;
				request.Employee.MiddleName = employee.MiddleName;
				request.Employee.MobilePhone = employee.MobilePhone;
				request.Employee.SSN = employee.SSN;
				request.Employee.State = employee.State;
				request.Employee.StreetAddress1 = employee.StreetAddress1;
				request.Employee.StreetAddress2 = employee.StreetAddress2;
				request.Employee.Title = new UpdateEmployeeRequestEmployeeTitle();
				request.Employee.Title.ID = employee.TitleID;
				request.Employee.Zip = employee.Zip;
				
				if(employee.Employee_Systems == null || employee.Employee_Systems.Count == 0)
				{
					request.Employee.EmployeeSystems = null;
				}
				else
				{
					request.Employee.EmployeeSystems = new UpdateEmployeeRequestEmployeeEmployeeSystem[employee.Employee_Systems.Count];
					for(int i=0; i<employee.Employee_Systems.Count; i++)
					{
						EmployeeSystem employeeSystem = (EmployeeSystem)(employee.Employee_Systems[i]);
						request.Employee.EmployeeSystems[i] = new UpdateEmployeeRequestEmployeeEmployeeSystem();
						request.Employee.EmployeeSystems[i].id = employeeSystem.ID;
						request.Employee.EmployeeSystems[i].Operation
							= (employeeSystem.OP == EmployeeSystemOperation.AddSystem) 
							? UpdateEmployeeRequestEmployeeEmployeeSystemOperation.AddSystem
							: UpdateEmployeeRequestEmployeeEmployeeSystemOperation.RemoveSystem;
					}
				}

				UpdateEmployeeServiceWse proxy = new UpdateEmployeeServiceWse();
				UsernameToken authtoken = new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText);
				proxy.RequestSoapContext.Security.Tokens.Add(authtoken);
				proxy.UpdateEmployee(request);
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("UpdateEmployee Failed!", se);
			}
		}

		/// <summary>
		/// This method deletes an existing employee in the HR database.
		/// </summary>
		public bool DeleteEmployee(int employeeID, string authToken, int userID)
		{
			try
			{
				DeleteEmployeeRequest request = new DeleteEmployeeRequest();
				request.Employee = new DeleteEmployeeRequestEmployee();
				request.Employee.ID = employeeID;

				DeleteEmployeeServiceWse proxy = new DeleteEmployeeServiceWse();
				UsernameToken authtoken = new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText);
				proxy.RequestSoapContext.Security.Tokens.Add(authtoken);
				// Returns the service's bool; faults come out as WebException, not as false.
				return proxy.DeleteEmployee(request);
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("DeleteEmployee Failed!", se);
			}
		}

		/// <summary>
		/// This method gets an existing employee from the HR database
		/// </summary>
		public Employee GetEmployee(int employeeID)
		{
			Employee employee;
			GetEmployeeRequest request = new GetEmployeeRequest();
			request.ID = employeeID;

			try
			{
				// Read through the plain proxy, with no username token.
				GetEmployeeService proxy = new GetEmployeeService();
				GetEmployeeResponse response = proxy.GetEmployee(request);
				
				// A null response or employee raises ApplicationException, which passes by the
				// SoapException catch unwrapped.
				if(response == null || response.Employee == null)
				{
					throw new ApplicationException("The employee does not exist");
				}
				
				// An absent Department, Title or Manager becomes ID -1 and a null name, so callers
				// test for -1 rather than null. Manager.Name is used as given, whereas
				// GetAllEmployees passes the manager's first and last names separately.
				employee = new Employee(
					response.Employee.ID,
					(response.Employee.Department != null) ? response.Employee.Department.ID : -1,
					(response.Employee.Department != null) ? response.Employee.Department.Name : null,
					(response.Employee.Title != null) ? response.Employee.Title.ID : -1,
					(response.Employee.Title != null) ? response.Employee.Title.Name : null,
					(response.Employee.Manager != null) ? response.Employee.Manager.ID : -1,
					(response.Employee.Manager != null) ? response.Employee.Manager.Name : null,
					response.Employee.FirstName,
					response.Employee.MiddleName,
					response.Employee.LastName,
					response.Employee.SSN,
					response.Employee.DateOfBirth,
					response.Employee.StreetAddress1,
					response.Employee.StreetAddress2,
					response.Employee.City,
					response.Employee.State,
					response.Employee.Zip,
					response.Employee.Country,
					response.Employee.Email,
					response.Employee.BusinessPhone,
					response.Employee.HomePhone,
					response.Employee.MobilePhone,
					response.Employee.DateOfJoining
				);
				
				return employee;
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("GetEmployee Failed!", se);
			}
		}

		/// <summary>
		/// This method gets all employees with "Manager" authorization for the current system.
		/// </summary>
		public Employee[] GetManagers()
		{
			// Fetches the full list on every call; ParentDeptID has no effect here.
			Employee[] employees = GetAllEmployees();
			ArrayList managers = new ArrayList();
			foreach(Employee employee in employees)
			{
				// One authorization check per employee, using the current user's ID and token from
				// SecurityLogic and ManagerRoleID. With 50 employees that is 50 calls, and
				// employees whose check returns false are left out.
				if(SecurityLogic.Instance.CheckAuthorization(SecurityLogic.Instance.EllaVioUserID, employee.EmployeeID, SecurityLogic.Instance.AuthToken, SecurityLogic.ManagerRoleID))
				{
					managers.Add(employee);
				}
			}
			// ToArray with typeof(Employee) builds a typed Employee[] that the cast accepts; with
			// no matches the array is empty.
			return (Employee[])managers.ToArray(typeof(Employee));		
		}

		/// <summary>
		/// This method gets all employees for the current department.
		/// </summary>
		public Employee[] GetEmployees()
		{
			// The full list comes from the service on each call, and filtering happens here in
			// memory.
			Employee[] employees = GetAllEmployees();
			
			//if no department is filtered, return all employees
			if(ParentDeptID == -1)
			{
				return employees;
			}

			ArrayList deptEmployees = new ArrayList();
			foreach(Employee employee in employees)
			{
				// Exact match on DeptID only. With ParentDeptID 3 and employees in departments 3,
				// 7 and 3, two are kept. Employees read with DeptID -1 never match a real
				// department filter.
				if(employee.DeptID == ParentDeptID)
				{
					deptEmployees.Add(employee);
				}
			}
			if(deptEmployees.Count == 0)
			{
				return new Employee[0];
			}
			return (Employee[])deptEmployees.ToArray(typeof(Employee));
		}

		/// <summary>
		/// Use this method to get all employees in the database
		/// </summary>
		public Employee[] GetAllEmployees()
		{
			try
			{
				Employee[] employee;
				GetAllEmployeesService proxy = new GetAllEmployeesService();
				// Takes no request and no token; the whole employee list comes back in one call.
				GetAllEmployeesResponseEmployees[] employees = proxy.GetAllEmployees();
				
				// A null or empty reply gives an empty array, so GetEmployees and GetManagers can
				// loop over it without a null check.
				if(employees == null || employees.Length == 0)
				{
					return new Employee[0];
				}
				
				employee = new Employee[employees.Length];
				for(int i=0; i<employees.Length; i++)
				{
					GetAllEmployeesResponseEmployees newEmp = employees[i];
					// Uses the twelve-value Employee constructor. Middle name is passed as null,
					// and the manager's first and last names go separately. A missing Department
					// or Manager gives -1 and null, as in GetEmployee. Only Phone is passed, not
					// the three phone fields that GetEmployee fills.
					employee[i] = new Employee(
						newEmp.ID,
						newEmp.FirstName,
						null,
						newEmp.LastName,
						(newEmp.Department != null) ? newEmp.Department.ID : -1,
						(newEmp.Department != null) ? newEmp.Department.Name : null,
						(newEmp.Manager != null) ? newEmp.Manager.ID : -1,
						(newEmp.Manager != null) ? newEmp.Manager.FirstName : null,
						(newEmp.Manager != null) ? newEmp.Manager.LastName : null,
						newEmp.DateOfBirth,
						newEmp.Phone,
						newEmp.Email		
					);
				}

				return employee;
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				// Because GetEmployees and GetManagers call this, their callers see the same
				// WebException when the service faults.
				throw new WebException("GetAllEmployees Failed!", se);
			}
		}
		#endregion
	}
}
