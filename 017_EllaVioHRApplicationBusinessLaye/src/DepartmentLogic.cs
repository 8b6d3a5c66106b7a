/*
 * Connects the web pages to the department SOAP services. One shared instance copies model
 * Department objects into generated request types, sends them through the service proxies, and
 * maps the responses back into Department objects. Adds, updates and deletes go through the
 * security-enabled proxies with a username token built from the caller's user ID and auth token;
 * the two reads use plain proxies. The department list is held in the application-wide ASP.NET
 * cache and loaded lazily, and the selected department ID lives in the user's session. SOAP faults
 * are rethrown as WebException, and other exceptions pass through unchanged.
 */
using System;
using System.Web;
using System.Net;
using System.Data.SqlClient;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.HRApplication.BusinessLayer.AddDepartmentProxy;
using EllaVio.HRApplication.BusinessLayer.UpdateDepartmentProxy;
using EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy;
using EllaVio.HRApplication.BusinessLayer.DeleteDepartmentProxy;
using EllaVio.HRApplication.BusinessLayer.GetDepartmentProxy;
using EllaVio.HRApplication.ModelLayer;

namespace EllaVio.HRApplication.BusinessLayer
{
	/// <summary>
	/// Singleton with no fields of its own: every caller shares the one instance, and all state
	/// sits in HttpContext.Current.Session or HttpContext.Current.Cache, so members work only
	/// during a request that has an HttpContext.
	/// </summary>
	public class DepartmentLogic
	{
		private static readonly DepartmentLogic instance = new DepartmentLogic();

		public static DepartmentLogic Instance
		{
			get{ return instance; }
		}

		private DepartmentLogic()
		{
		}

		/// <summary>
		/// The selected department ID is kept per user in session. The getter throws when nothing
		/// has been stored rather than returning a default, so a page must set it before reading
		/// it. The int stored by the setter comes back through ToString and int.Parse.
		/// </summary>
		public int CurrDeptID
		{
			get 
			{
				if(HttpContext.Current.Session["CurrDeptID"] == null)
				{
					throw new NullReferenceException("The department ID could not be resolved");
				}
				return int.Parse(HttpContext.Current.Session["CurrDeptID"].ToString());
			}

			set
			{
				HttpContext.Current.Session["CurrDeptID"] = value;
			}
		}

		/// <summary>
		/// The list is shared by all users. The first read, or the first after
		/// ClearDepartmentsCache, calls GetAllDepartments and stores the result. Later reads from
		/// any session get that same array until the entry is removed or replaced through the
		/// setter.
		/// </summary>
		public EllaVio.HRApplication.ModelLayer.Department[] Departments
		{
			get
			{
				if(HttpContext.Current.Cache["Departments"] == null)
				{
					HttpContext.Current.Cache["Departments"] = GetAllDepartments();
				}
				return (Department[])HttpContext.Current.Cache["Departments"];
			}

			set
			{
				HttpContext.Current.Cache["Departments"] = value;
			}
		}

		/// <summary>
		/// This method is used to clear the cached department.
		/// </summary>
		public void ClearDepartmentsCache()
		{
			// Removing the entry makes the next Departments read fetch the list from the service
			// again.
			HttpContext.Current.Cache.Remove("Departments");
		}

		#region Department Functions
		/// <summary>
		/// This method adds a new department to the HRdatabase
		/// </summary>
		public void AddDepartment(Department department, string authToken, int userID)
		{
			try
			{
				// The nested Contact, Manager and ParentDepartment objects are always created and
				// carry only an ID, so the service receives references to other records rather
				// than their details.
				AddDepartmentRequest request = new AddDepartmentRequest();
				request.Department = new AddDepartmentRequestDepartment();
				request.Department.City = department.City;
				request.Department.Contact = new AddDepartmentRequestDepartmentContact();
				request.Department.Contact.ID = department.DeptContactID;
				request.Department.CostCenter = department.CostCenter;
				request.Department.Country = department.Country;
				request.Department.Description = department.Description;
				request.Department.Manager = new AddDepartmentRequestDepartmentManager();
				request.Department.Manager.ID = department.DeptHeadID;
				request.Department.Name = department.DeptName;
				request.Department.ParentDepartment = new AddDepartmentRequestDepartmentParentDepartment();
				request.Department.ParentDepartment.ID = department.ParentDeptID;
				request.Department.State = department.State;
				request.Department.StreetAddress1 = department.StreetAddress1;
				request.Department.StreetAddress2 = department.StreetAddress2;
				request.Department.Zip = department.Zip;

				AddDepartmentServiceWse proxy = new AddDepartmentServiceWse();
				// The user ID becomes the token's user name and authToken its password. Adding the
				// token to RequestSoapContext puts it in the security header of this one outgoing
				// call only.
				UsernameToken authtoken = new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText);
				proxy.RequestSoapContext.Security.Tokens.Add(authtoken);
				proxy.AddDepartment(request);
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				// Only SOAP faults are wrapped, and the fault is kept as InnerException. Any other
				// exception, such as a NullReferenceException from a null department argument,
				// propagates as is.
				throw new WebException("AddDepartment Failed!", se);
			}
		}

		/// <summary>
		/// This method updates an existing department in the HRdatabase
		/// </summary>
		public void UpdateDepartment(Department department, string authToken, int userID)
		{
			try
			{
				UpdateDepartmentRequest request = new UpdateDepartmentRequest();
				request.Department = new UpdateDepartmentRequestDepartment();
				request.Department.City = department.City;
				request.Department.Contact = new UpdateDepartmentRequestDepartmentContact();
				request.Department.Contact.ID = department.DeptContactID;
				request.Department.CostCenter = department.CostCenter;
				request.Department.Country = department.Country;
				request.Department.Description = department.Description;
				// Unlike AddDepartment, this request carries the existing DeptID, which picks the
				// record to change; the other fields are copied the same way.
				request.Department.ID = department.DeptID;
				request.Department.Manager = new UpdateDepartmentRequestDepartmentManager();
				request.Department.Manager.ID = department.DeptHeadID;
				request.Department.Name = department.DeptName;
				request.Department.ParentDepartment = new UpdateDepartmentRequestDepartmentParentDepartment();
				request.Department.ParentDepartment.ID = department.ParentDeptID;
				request.Department.State = department.State;
				request.Department.StreetAddress1 = department.StreetAddress1;
				request.Department.StreetAddress2 = department.StreetAddress2;
				request.Department.Zip = department.Zip;

				UpdateDepartmentServiceWse proxy = new UpdateDepartmentServiceWse();
				UsernameToken authtoken = new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText);
				proxy.RequestSoapContext.Security.Tokens.Add(authtoken);
				proxy.UpdateDepartment(request);
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("UpdateDepartment Failed!", se);
			}
		}

		/// <summary>
		/// This method deletes an existing department in the HR database
		/// </summary>
		public bool DeleteDepartment(int deptID, string authToken, int userID)
		{
			try
			{
				DeleteDepartmentRequest request = new DeleteDepartmentRequest();
				request.Department = new DeleteDepartmentRequestDepartment();
				request.Department.ID = deptID;

				DeleteDepartmentServiceWse proxy = new DeleteDepartmentServiceWse();
				UsernameToken authtoken = new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText);
				proxy.RequestSoapContext.Security.Tokens.Add(authtoken);
				// The service's bool result is returned unchanged; a SOAP fault comes out as a
				// WebException rather than as false.
				return proxy.DeleteDepartment(request);
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("DelteDepartement Failed!", se);
			}
		}

		/// <summary>
		/// This method gets an existing department from the HRDatabase
		/// </summary>
		public Department GetDepartment(int deptID)
		{
			Department department;
			GetDepartmentRequest request = new GetDepartmentRequest();
			request.ID = deptID;

			try
			{
				// This read goes through the plain proxy and sends no username token.
				GetDepartmentService svr = new GetDepartmentService();
				GetDepartmentResponse response = svr.GetDepartment(request);
				
				// A null response or department raises ApplicationException. It is not a
				// SoapException, so it leaves the method unwrapped.
				if(response == null || response.Department == null)
				{
					throw new ApplicationException("The department does not exist");
				}
				// Related records are flattened to display text: a missing parent, manager or
				// contact gives null. Otherwise a name is used; for example, manager FirstName
				// "Ann" and LastName "Lee" become "Ann Lee".
				department = new Department(
					response.Department.ID,
					response.Department.Name,
					response.Department.CostCenter,
					(response.Department.ParentDepartment == null) ? null: response.Department.ParentDepartment.Name,
					(response.Department.Manager == null) ? null : (response.Department.Manager.FirstName + " " + response.Department.Manager.LastName),
					(response.Department.Contact == null) ? null : (response.Department.Contact.FirstName + " " + response.Department.Contact.LastName),
					response.Department.Description,
					response.Department.StreetAddress1,
					response.Department.StreetAddress2,
					response.Department.City,
					response.Department.State,
					response.Department.Zip,
					response.Department.Country
					);
				
				return department;
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("GetDepartment Failed!", se);
			}
		}

		/// <summary>
		/// This method gets an all the departements in the HR database
		/// </summary>
		public Department[] GetAllDepartments()
		{
			Department[] department;
			GetDepartmentsRequest request = new GetDepartmentsRequest();
			// Sends ParentID -1 with no token; the result is what the Departments property caches.
			request.ParentID = -1;

			try
			{
				GetDepartmentsService svr = new GetDepartmentsService();
				GetDepartmentsResponseDepartment[] departments = svr.GetDepartments(request);
				// A null or empty reply becomes an empty array, so callers get an array rather
				// than null.
				if(departments == null || departments.Length == 0)
				{
					return new Department[0];
				}

				department = new Department[departments.Length];
				for(int i=0; i<departments.Length; i++)
				{
					// Each list item uses the seven-value Department constructor, passing only ID,
					// name, cost center, description, city, state and country. The address lines,
					// zip and related records that GetDepartment fills are not read here.
					department[i] = new Department(
						departments[i].ID,
						departments[i].Name,
						departments[i].CostCenter,
						departments[i].Description,
						departments[i].City,
						departments[i].State,
						departments[i].Country);
				}

				return department;
			}
			catch(System.Web.Services.Protocols.SoapException se)
			{
				throw new WebException("GetAllDepartments Failed!", se);
			}
		}
		#endregion
	}
}
