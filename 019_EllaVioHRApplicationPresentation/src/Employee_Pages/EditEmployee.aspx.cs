// a. File name: EditEmployee.aspx.cs
// c. Creation date: 2002 - 01 - 27
// d. Version number: 1.0.0.0
// e. Description: File contains method for edit employees.

using System;
using System.Web;
using System.Text;
using System.Net;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.HRApplication.BusinessLayer;
using EllaVio.HRApplication.ModelLayer;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace EllaVio.HRApplication.PresentationLayer.Employee_Pages
{
	/// <summary>
	/// Implements the code for Edit Employee page
	/// </summary>
	public class EditEmployee : System.Web.UI.Page
	{
		#region Declarations
		/// <summary>
		/// Each field is filled by ID from the control of the same name in the page markup, so
		/// renaming one means renaming it there too.
		/// </summary>
		protected System.Web.UI.WebControls.Button buttonCancel;
		protected System.Web.UI.WebControls.ListBox listBoxPossibleSystems;
		protected System.Web.UI.WebControls.Button buttonRemoveSystem;
		protected System.Web.UI.WebControls.Button buttonAddSystem;
		protected System.Web.UI.WebControls.ListBox listBoxEmployeeSystems;
		protected System.Web.UI.WebControls.TextBox textDateOfJoining;
		protected System.Web.UI.WebControls.Label labelDateOfJoining1;
		protected System.Web.UI.WebControls.TextBox textDateOfBirth;
		protected System.Web.UI.WebControls.Label labelDateOfBirth1;
		protected System.Web.UI.WebControls.TextBox textMobilePhone;
		protected System.Web.UI.WebControls.Label labelMobilePhone;
		protected System.Web.UI.WebControls.TextBox textHomePhone;
		protected System.Web.UI.WebControls.Label labelHomePhone1;
		protected System.Web.UI.WebControls.TextBox textBusinessPhone;
		protected System.Web.UI.WebControls.Label labelBusinessPhone1;
		protected System.Web.UI.WebControls.TextBox textEmail;
		protected System.Web.UI.WebControls.Label labelEmail1;
		protected System.Web.UI.WebControls.TextBox textCountry;
		protected System.Web.UI.WebControls.Label labelCountry1;
		protected System.Web.UI.WebControls.TextBox textZip;
		protected System.Web.UI.WebControls.Label labelZip1;
		protected System.Web.UI.WebControls.TextBox textState;
		protected System.Web.UI.WebControls.Label labelState1;
		protected System.Web.UI.WebControls.TextBox textCity;
		protected System.Web.UI.WebControls.Label labelCity1;
		protected System.Web.UI.WebControls.TextBox textAddress2;
		protected System.Web.UI.WebControls.Label labelAddress21;
		protected System.Web.UI.WebControls.TextBox textAddress1;
		protected System.Web.UI.WebControls.Label labelAddress11;
		protected System.Web.UI.WebControls.TextBox textSSN;
		protected System.Web.UI.WebControls.Label labelSSN1;
		protected System.Web.UI.WebControls.DropDownList dropDownManager;
		protected System.Web.UI.WebControls.Label labelManager1;
		protected System.Web.UI.WebControls.DropDownList dropDownTitle;
		protected System.Web.UI.WebControls.Label labelTitle1;
		protected System.Web.UI.WebControls.DropDownList dropDownDepartment;
		protected System.Web.UI.WebControls.Label labelDepartment1;
		protected System.Web.UI.WebControls.TextBox textLastName;
		protected System.Web.UI.WebControls.Label labelLastName1;
		protected System.Web.UI.WebControls.TextBox textMiddleName;
		protected System.Web.UI.WebControls.Label labelMiddleName1;
		protected System.Web.UI.WebControls.TextBox textFirstName;
		protected System.Web.UI.WebControls.Label labelFirstName1;
		protected System.Web.UI.WebControls.Button buttonUpdate;
		protected System.Web.UI.WebControls.Button buttonRoles;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator12;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator7;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator8;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator4;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator9;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator10;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator5;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator6;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator11;
		#endregion
		
		/// <summary>
		/// Binding only on the first request keeps the user's edits and list moves across
		/// postbacks. Rebinding would reload the stored employee, reset CurrEmployeeID and clear
		/// the pending system changes.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			// Bind this page controls only if not posted back
			if(!IsPostBack) 
			{
				BindControls();
			}
		}

		#region Helper Methods
		/// <summary>
		/// Fetches the Employee and binds all controls to the depicting values
		/// </summary>
		private void BindControls()
		{
			// check if the request is proper
			if(Request["EmployeeID"] == null)
			{
				// Request["EmployeeID"] also searches form fields, cookies and server variables. A
				// value that is not an integer makes the int.Parse below throw FormatException.
				throw new NullReferenceException("Cannot resolve the Employee ID");
			}

			// Set the current employee id and fetch the employee object
			EmployeeLogic.Instance.CurrEmployeeID = int.Parse(Request["EmployeeID"]);
			// Start with no pending system changes: those of an earlier, cancelled edit are dropped
			SystemLogic.Instance.ClearUpdatedEmployeeSystemsCache();
			// GetEmployee reads the ID set just above. The update, roles and system handlers later
			// use CurrEmployeeID rather than the query string, so it must be set on this first
			// request.
			Employee employee = EmployeeLogic.Instance.GetEmployee(EmployeeLogic.Instance.CurrEmployeeID);
			// Assign all employee Data to the screen
			textFirstName.Text = employee.FirstName;
			textMiddleName.Text = employee.MiddleName;
			textLastName.Text = employee.LastName;
			textSSN.Text = employee.SSN;
			textAddress1.Text = employee.StreetAddress1;
			textAddress2.Text = employee.StreetAddress2;
			textCity.Text = employee.City;
			textState.Text = employee.State;
			textZip.Text = employee.Zip;
			textCountry.Text = employee.Country;
			textEmail.Text = employee.Email;
			textBusinessPhone.Text = employee.BusinessPhone;
			textHomePhone.Text = employee.HomePhone;
			textMobilePhone.Text = employee.MobilePhone;
			// The date is formatted with the current culture and read back by DateTime.Parse in
			// buttonUpdate_Click. The text round-trips only if both requests use the same culture.
			textDateOfBirth.Text = employee.DateOfBirth.ToShortDateString();
			textDateOfJoining.Text = employee.DateOfJoining.ToShortDateString();

			// Sort the departments for UI and bind them
			Department[] depts = new Department[DepartmentLogic.Instance.Departments.Length];
			Array.Copy(DepartmentLogic.Instance.Departments, depts, depts.Length);
			Array.Sort(depts, Department.GetIComparer(DeptIComparerType.CompareDepartmentName));
			dropDownDepartment.DataSource = depts;
			dropDownDepartment.DataBind();
			// If the employee's department is not in the list, FindByValue gives null and IndexOf
			// gives -1. The dropdown then falls back to its first entry, which an update would
			// save. This must follow DataBind, since the items exist only after binding.
			dropDownDepartment.SelectedIndex = dropDownDepartment.Items.IndexOf(dropDownDepartment.Items.FindByValue(employee.DeptID.ToString()));

			// Sort the managers for the UI and bind then to the dropDown
			Array.Sort(EmployeeLogic.Instance.Managers, Employee.GetIComparer(EmployeeIComparerType.CompareLogin));
			dropDownManager.DataSource = EmployeeLogic.Instance.Managers;
			dropDownManager.DataBind();
			// Managers is read twice and sorted in place, so the login order shows only if both
			// reads return the same array. A manager not in the list falls back to the first
			// entry, as with the department.
			dropDownManager.SelectedIndex = dropDownManager.Items.IndexOf(dropDownManager.Items.FindByValue(employee.ManagerID.ToString()));

			// Sort the titles for the UI and bind them to the dropDown
			EllaVio.HRApplication.ModelLayer.Title[] titles = new EllaVio.HRApplication.ModelLayer.Title[TitleLogic.Instance.Titles.Length];
			Array.Copy(TitleLogic.Instance.Titles, titles, titles.Length);
			Array.Sort(titles, EllaVio.HRApplication.ModelLayer.Title.GetIComparer(TitleIComparerType.CompareTitle));
			dropDownTitle.DataSource = titles;
			dropDownTitle.DataBind();
			// A title not in the list falls back to the first entry, as with the department.
			dropDownTitle.SelectedIndex = dropDownTitle.Items.IndexOf(dropDownTitle.Items.FindByValue(employee.TitleID.ToString()));

			// Add the employee systems
			try
			{
				// Only the systems calls sit inside the try, and a WebException from them is taken
				// to mean the employee was deleted. The name boxes are filled before this so the
				// error page can show the name.
				EmployeeSystem[] empSystems = 
					SystemLogic.Instance.GetEmployeeSystems(
					EmployeeLogic.Instance.CurrEmployeeID, Global.AuthToken, Global.EllaVioUserID);

				// Add employee systems
				listBoxEmployeeSystems.DataSource = empSystems;
				listBoxEmployeeSystems.DataBind();

				// Add the possible systems that are not currently employee's
				EmployeeSystem[] possSystems = 
					SystemLogic.Instance.GetUnassignedPossibleSystems(empSystems, Global.AuthToken, Global.EllaVioUserID);
				// Systems already assigned are left out, so no system appears in both boxes.
				listBoxPossibleSystems.DataSource = possSystems;
				listBoxPossibleSystems.DataBind();
			}
			catch(WebException)
			{
				// The employee has been deleted
				StringBuilder path = new StringBuilder();
				path.Append("~/DeletionError.aspx?Name=");
				path.Append(textFirstName.Text);
				path.Append(" ");
				path.Append(textLastName.Text);
				path.Append("&ErrorType=");
				path.Append("3");
				Response.Redirect(HttpUtility.UrlPathEncode(path.ToString()));
			}
		}
		#endregion Helper Methods

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so every handler, Load included, is
			// attached before the page raises those events.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.buttonAddSystem.Click += new System.EventHandler(this.buttonAddSystem_Click);
			this.buttonRemoveSystem.Click += new System.EventHandler(this.buttonRemoveSystem_Click);
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonRoles.Click += new System.EventHandler(this.buttonRoles_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region Event handlers For maintaining Employees
		/// <summary>
		/// Handles the Update Employee buttons Click event.
		/// </summary>
		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			// Update the employee only if validation succeeds
			if(IsValid)
			{
				// Get the Date of Birth and Date Of Joining to construct the employee object
				DateTime dob;
				// Only FormatException is caught, so an unreadable date of birth is saved as 1
				// January 1970.
				try { dob = DateTime.Parse(textDateOfBirth.Text); }
				catch(FormatException)
				{ dob = new DateTime(1970, 1, 1); }
				DateTime doj;
				// An unreadable joining date gets the same 1 January 1970 fallback.
				try { doj = DateTime.Parse(textDateOfJoining.Text); }
				catch(FormatException)
				{ doj = new DateTime(1970, 1, 1); }

				// Create a new Employee object
				Employee employee = new Employee(
					EmployeeLogic.Instance.CurrEmployeeID, 
					// deptId, deptName, titleId, titleName,
					// reportsToId, reportsToName
					int.Parse(dropDownDepartment.SelectedValue), dropDownDepartment.SelectedItem.Text, 
					int.Parse(dropDownTitle.SelectedValue), dropDownTitle.SelectedItem.Text, 
					int.Parse(dropDownManager.SelectedValue), dropDownManager.SelectedItem.Text, 
					textFirstName.Text, textMiddleName.Text, 
					textLastName.Text, textSSN.Text, dob, textAddress1.Text, 
					textAddress2.Text, textCity.Text, textState.Text, 
					textZip.Text,	textCountry.Text, textEmail.Text, 
					textBusinessPhone.Text, textHomePhone.Text, 
					textMobilePhone.Text, doj);
					
				// Get the changed systems and add those to employee
				foreach(EmployeeSystem system in SystemLogic.Instance.UpdatedEmployeeSystems)
				{
					// Only systems moved during this edit are sent, each with the Add or Remove
					// operation recorded by the move handlers. Systems left alone are not resent.
					employee.AddEmployeeSystem(system);
				}

				// Update the employee 
				EmployeeLogic.Instance.UpdateEmployee(employee,	
					Global.AuthToken, Global.EllaVioUserID);

				// Clear the employee cache since it has changed the data.
				EmployeeLogic.Instance.ClearEmployeesCache(-1);
				// Clear the manager cache so that we don't get the same mangers cached
				EmployeeLogic.Instance.ClearManagerCache();
				// Clear the updated employee systems cache for future use
				SystemLogic.Instance.ClearUpdatedEmployeeSystemsCache();

				// redirect to the maintain employee page
				Response.Redirect(HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
			}
		}

		/// <summary>
		/// Handles the Cancel buttons Click event.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Clear the updated employee systems cache for future use
			SystemLogic.Instance.ClearUpdatedEmployeeSystemsCache();
			// redirect to the maintain employee page
			Response.Redirect(HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
		}

		/// <summary>
		/// Handles the Edit Roles buttons Click event.
		/// </summary>
		private void buttonRoles_Click(object sender, System.EventArgs e)
		{
			// Redirect to the edit roles page for this employee
			StringBuilder path = new StringBuilder();
			// The space in the folder name is encoded by UrlPathEncode below.
			path.Append("~/Role Pages/EditRoles.aspx?EmployeeID=");
			// CurrEmployeeID was set by BindControls on the first request; it is not read from
			// this postback.
			path.Append(EmployeeLogic.Instance.CurrEmployeeID);
			Response.Redirect(HttpUtility.UrlPathEncode(path.ToString()));
		}

		/// <summary>
		/// Moves the good ListItem to the active List
		/// </summary>
		/// <remarks>
		/// Moves the data from the left "all Values" ListBox 
		/// to the right "all Good selected"  ListBox
		/// </remarks>
		private void buttonAddSystem_Click(object sender, System.EventArgs e)
		{
			// Add the selected possible system as the employee system
			ListItem selItem = listBoxPossibleSystems.SelectedItem;
			// Do nothing if no item selected
			if(selItem == null) return;

			// Remove from the possible system list and add to the employee system list.
			listBoxPossibleSystems.Items.Remove(selItem);
			// The same ListItem is moved, so its Value and Text are still valid for the record
			// saved below.
			listBoxEmployeeSystems.Items.Add(selItem);

			// Select index -1 for both list boxes
			listBoxPossibleSystems.SelectedIndex = -1;
			// The moved item keeps its Selected flag until both boxes are cleared. Each move is
			// then recorded so that buttonUpdate_Click can send it.
			listBoxEmployeeSystems.SelectedIndex = -1;

			// Save the system to the session
			SystemLogic.Instance.SaveUpdatedEmployeeSystem(new EmployeeSystem(
				int.Parse(selItem.Value), selItem.Text, EmployeeSystemOperation.Add));
		}

		/// <summary>
		/// Moves the not good ListItem to the unactive list
		/// </summary>
		/// <remarks>
		/// Moves the data from the right "all Good" ListBox 
		/// to the left "all" Values ListBox
		/// </remarks>
		private void buttonRemoveSystem_Click(object sender, System.EventArgs e)
		{
			// Remove the selected employee system as the possible system
			ListItem selItem = listBoxEmployeeSystems.SelectedItem;
			// Do nothing if no item selected
			if(selItem == null) return;

			// Remove from the employee system list and add to the possible system list.
			listBoxEmployeeSystems.Items.Remove(selItem);
			// The item returns to the end of the possible list, not to its former position.
			listBoxPossibleSystems.Items.Add(selItem);

			// Select index -1 for both list boxes
			listBoxPossibleSystems.SelectedIndex = -1;
			// Clearing both boxes stops the moved item arriving selected. The Remove is then
			// recorded for buttonUpdate_Click.
			listBoxEmployeeSystems.SelectedIndex = -1;

			// Save the system to the session
			SystemLogic.Instance.SaveUpdatedEmployeeSystem(new EmployeeSystem(
				int.Parse(selItem.Value), selItem.Text, EmployeeSystemOperation.Remove));
		}
		#endregion Event handlers
	}
}
