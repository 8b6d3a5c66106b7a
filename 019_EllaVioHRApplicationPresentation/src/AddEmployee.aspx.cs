// a. File name: AddEmployee.aspx.cs
// c. Creation date: 2002 - 01 - 27
// d. Version number: 1.0.0.0
// e. Description: AddEmployee.aspx.cs file contains logic to create new employee in the system.

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.ComponentModel;

using EllaVio.HRApplication.BusinessLayer;
using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.PresentationLayer;
using Microsoft.Practices.EnterpriseLibrary.Logging;
namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// Summary description for AddEmployee.
	/// </summary>
	public class AddEmployee : System.Web.UI.Page
	{
		#region Declarations
		/// <summary>
		/// Each field is filled by ID from the control of the same name in the page markup, so
		/// renaming one means renaming it there too.
		/// </summary>
		protected System.Web.UI.WebControls.Button buttonAdd;
		protected System.Web.UI.WebControls.Button buttonAddSystem;
		protected System.Web.UI.WebControls.Button buttonRemoveSystem;
		protected System.Web.UI.WebControls.Label labelFirstName1;
		protected System.Web.UI.WebControls.Label labelMiddleName1;
		protected System.Web.UI.WebControls.Label labelLastName1;
		protected System.Web.UI.WebControls.Label labelDepartment1;
		protected System.Web.UI.WebControls.Label labelTitle1;
		protected System.Web.UI.WebControls.Label labelManager1;
		protected System.Web.UI.WebControls.Label labelSSN1;
		protected System.Web.UI.WebControls.Label labelAddress11;
		protected System.Web.UI.WebControls.Label labelAddress21;
		protected System.Web.UI.WebControls.Label labelCity1;
		protected System.Web.UI.WebControls.Label labelState1;
		protected System.Web.UI.WebControls.Label labelZip1;
		protected System.Web.UI.WebControls.Label labelCountry1;
		protected System.Web.UI.WebControls.Label labelEmail1;
		protected System.Web.UI.WebControls.Label labelBusinessPhone1;
		protected System.Web.UI.WebControls.Label labelHomePhone1;
		protected System.Web.UI.WebControls.Label labelMobilePhone;
		protected System.Web.UI.WebControls.Label labelDateOfBirth1;
		protected System.Web.UI.WebControls.Label labelDateOfJoining1;
		protected System.Web.UI.WebControls.TextBox textFirstName;
		protected System.Web.UI.WebControls.TextBox textMiddleName;
		protected System.Web.UI.WebControls.TextBox textLastName;
		protected System.Web.UI.WebControls.TextBox textSSN;
		protected System.Web.UI.WebControls.TextBox textAddress1;
		protected System.Web.UI.WebControls.TextBox textAddress2;
		protected System.Web.UI.WebControls.TextBox textCity;
		protected System.Web.UI.WebControls.TextBox textState;
		protected System.Web.UI.WebControls.TextBox textZip;
		protected System.Web.UI.WebControls.TextBox textCountry;
		protected System.Web.UI.WebControls.TextBox textEmail;
		protected System.Web.UI.WebControls.TextBox textBusinessPhone;
		protected System.Web.UI.WebControls.TextBox textHomePhone;
		protected System.Web.UI.WebControls.TextBox textMobilePhone;
		protected System.Web.UI.WebControls.TextBox textDateOfBirth;
		protected System.Web.UI.WebControls.DropDownList dropDownDepartment;
		protected System.Web.UI.WebControls.DropDownList dropDownTitle;
		protected System.Web.UI.WebControls.DropDownList dropDownManager;
		protected System.Web.UI.WebControls.TextBox textDateOfJoining;
		protected System.Web.UI.WebControls.ListBox listBoxEmployeeSystems;
		protected System.Web.UI.WebControls.ListBox listBoxPossibleSystems;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator8;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator9;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator4;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator10;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator5;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator6;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator11;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator7;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator12;
		protected System.Web.UI.WebControls.Button buttonCancel;
		#endregion

		/// <summary>
		/// Binding runs only on the first request. On postbacks the list boxes come back from view
		/// state, so systems moved with the add and remove buttons stay where the user put them
		/// until the employee is saved.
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

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so the Load and Click handlers are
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
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Method to bind all the dropdown and list controls in this page
		/// </summary>
		private void BindControls()
		{
			// Sort the departments for UI and bind them to the dropDown
			Department[] depts = new Department[DepartmentLogic.Instance.Departments.Length];
			// Sorting a copy leaves the order of the array returned by Departments unchanged.
			Array.Copy(DepartmentLogic.Instance.Departments, depts, depts.Length);
			Array.Sort(depts, Department.GetIComparer(DeptIComparerType.CompareDepartmentName));
			dropDownDepartment.DataSource = depts;
			dropDownDepartment.DataBind();

			// Sort the managers for the UI and bind then to the dropDown
			Array.Sort(EmployeeLogic.Instance.Managers, Employee.GetIComparer(EmployeeIComparerType.CompareLogin));
			// Managers is read twice, and it is sorted in place rather than as a copy. The login
			// order shows in the dropdown only if both reads return the same array.
			dropDownManager.DataSource = EmployeeLogic.Instance.Managers;
			dropDownManager.DataBind();

			// Sort the titles for the UI and bind them to the dropDown
			EllaVio.HRApplication.ModelLayer.Title[] titles = new EllaVio.HRApplication.ModelLayer.Title[TitleLogic.Instance.Titles.Length];
			// Titles are sorted as a copy too, so the array returned by Titles keeps its order.
			Array.Copy(TitleLogic.Instance.Titles, titles, titles.Length);
			Array.Sort(titles, EllaVio.HRApplication.ModelLayer.Title.GetIComparer(TitleIComparerType.CompareTitle));
			dropDownTitle.DataSource = titles;
			dropDownTitle.DataBind();

			// Add the possible systems.
			EmployeeSystem[] possSystems =  SystemLogic.Instance.GetPossibleSystems(Global.AuthToken, Global.EllaVioUserID);
			// A new employee has no systems yet, so every possible system is offered without
			// filtering.
			listBoxPossibleSystems.DataSource = possSystems;
			listBoxPossibleSystems.DataBind();
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Event handler method to handle processing employee requests
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// Add the employee only if validation succeeds
			if(IsValid)
			{
				// Get the Date of Birth and Date Of Joining to construct the employee object
				DateTime dob;
				// Only FormatException is caught. A date that DateTime.Parse cannot read under the
				// current culture is stored as 1 January 1970 instead of stopping the add.
				try { dob = DateTime.Parse(textDateOfBirth.Text); }
				catch(FormatException)
				{ dob = new DateTime(1970, 1, 1); }
				// An unreadable joining date gets the same 1 January 1970 fallback.
				DateTime doj;
				try { doj = DateTime.Parse(textDateOfJoining.Text); }
				catch(FormatException)
				{ doj = new DateTime(1970, 1, 1); }
				
				// Create a new Employee object
				Employee employee = new Employee(
					// id, deptId, deptName, titleId, titleName,	reportsToId, reportsToName
						-1, int.Parse(dropDownDepartment.SelectedValue), 
						dropDownDepartment.SelectedItem.Text, int.Parse(dropDownTitle.SelectedValue), 
						dropDownTitle.SelectedItem.Text, int.Parse(dropDownManager.SelectedValue), 
						dropDownManager.SelectedItem.Text, textFirstName.Text, textMiddleName.Text,
						textLastName.Text, textSSN.Text, dob, textAddress1.Text,
						textAddress2.Text, textCity.Text, textState.Text, textZip.Text,
						textCountry.Text, textEmail.Text,	textBusinessPhone.Text, 
						textHomePhone.Text, textMobilePhone.Text, doj);

				// Add the systems that are selected for this employee
				foreach(ListItem item in listBoxEmployeeSystems.Items)
				{
					// Each item Value must parse as an int system ID, or int.Parse throws and the
					// employee is not added. Every system in the right-hand box goes out as an
					// Add, since a new employee has none yet.
					employee.AddEmployeeSystem(int.Parse(item.Value), 
						item.Text, EmployeeSystemOperation.Add);
				}

				// Add the employee to the system
				EmployeeLogic.Instance.AddEmployee(employee, Global.AuthToken, 
					Global.EllaVioUserID);

				// Clear the employee cache so that we don't get the old cache.
				EmployeeLogic.Instance.ClearEmployeesCache(-1);

				// redirect to the maintain employee page
				Response.Redirect(HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
			}
		}

		/// <summary>
		/// Clicks on Cancel, redirects back to employee page
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// redirect to the maintain employee page
			Response.Redirect(HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
		}

		/// <summary>
		/// Move the possible system item to the employee system
		/// </summary>
		private void buttonAddSystem_Click(object sender, System.EventArgs e)
		{
			// Add the selected possible system as the employee system
			ListItem selItem = listBoxPossibleSystems.SelectedItem;
			// Do nothing if no item selected
			if(selItem == null) return;

			// Remove from the possible system list and add to the employee system list.
			listBoxPossibleSystems.Items.Remove(selItem);
			// The same ListItem object is moved, so its Value, the system ID, goes with it.
			listBoxEmployeeSystems.Items.Add(selItem);

			// Select index -1 for both list boxes
			listBoxPossibleSystems.SelectedIndex = -1;
			// The moved item still carries its Selected flag. Clearing both boxes stops it
			// arriving selected in the other list.
			listBoxEmployeeSystems.SelectedIndex = -1;
		}

		/// <summary>
		/// Move the Employee System Item to possible system
		/// </summary>
		private void buttonRemoveSystem_Click(object sender, System.EventArgs e)
		{
			// Remove the selected employee system as the possible system
			ListItem selItem = listBoxEmployeeSystems.SelectedItem;
			// Do nothing if no item selected
			if(selItem == null) return;

			// Remove from the employee system list and add to the possible system list.
			listBoxEmployeeSystems.Items.Remove(selItem);
			// The item goes back to the end of the possible list, not to its former position.
			listBoxPossibleSystems.Items.Add(selItem);

			// Select index -1 for both list boxes
			listBoxPossibleSystems.SelectedIndex = -1;
			// As when adding, clearing both boxes keeps the moved item from staying selected.
			listBoxEmployeeSystems.SelectedIndex = -1;
		}
		#endregion
	}
}
