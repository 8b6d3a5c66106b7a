namespace EllaVio.HRApplication.PresentationLayer.Department_Pages
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.HRApplication.BusinessLayer;
	using EllaVio.HRApplication.ModelLayer;


	/// <summary>
	/// Description: 
	/// The AddDepartment Page provides the interface to add a Department.
	/// </summary> 
	public class AddDepartment : System.Web.UI.Page
	{
		#region Controls
		/// <summary>
		/// Field names must match the control IDs in the markup, or the framework will not wire
		/// them up and the fields stay null.
		/// </summary>
		protected System.Web.UI.WebControls.Button buttonCancel;
		protected System.Web.UI.WebControls.Button buttonAdd;
		protected System.Web.UI.WebControls.TextBox textCountry2;
		protected System.Web.UI.WebControls.Label labelCountry1;
		protected System.Web.UI.WebControls.TextBox textZip2;
		protected System.Web.UI.WebControls.Label labelZip1;
		protected System.Web.UI.WebControls.TextBox textState2;
		protected System.Web.UI.WebControls.Label labelState1;
		protected System.Web.UI.WebControls.TextBox textCity2;
		protected System.Web.UI.WebControls.Label labelCity1;
		protected System.Web.UI.WebControls.TextBox textAddress22;
		protected System.Web.UI.WebControls.Label labelAddress21;
		protected System.Web.UI.WebControls.TextBox textAddress12;
		protected System.Web.UI.WebControls.Label labelAddress11;
		protected System.Web.UI.WebControls.TextBox textDescription2;
		protected System.Web.UI.WebControls.Label labelDescription1;
		protected System.Web.UI.WebControls.DropDownList dropDownDeptContact;
		protected System.Web.UI.WebControls.Label labelDeptContact1;
		protected System.Web.UI.WebControls.DropDownList dropDownDeptHead;
		protected System.Web.UI.WebControls.Label labelDeptHead1;
		protected System.Web.UI.WebControls.DropDownList dropDownParentDept;
		protected System.Web.UI.WebControls.Label labelParentDept1;
		protected System.Web.UI.WebControls.TextBox textCostCenter2;
		protected System.Web.UI.WebControls.Label labelCostCenter1;
		protected System.Web.UI.WebControls.TextBox textName2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator7;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.Label labelName1;
		#endregion

		#region Page_Load
		/// <summary>
		/// Checks to see if the page is loaded for the first time and if so then binds the controls.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The lists are bound only on first load. View state carries their items and
			// selections across postbacks, so rebinding here would reset the user's choices before
			// buttonAdd_Click reads them.
			if(!IsPostBack)
			{
				BindControls();
			}
		}
		#endregion

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			// Handlers must be attached before base.OnInit runs, or Page_Load would not fire for
			// this request.
			InitializeComponent();

			base.OnInit(e);
		}

		private void InitializeComponent()
		{    
			buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region BindControls
		/// <summary>
		/// Bind the ParentDepartment dropdown list to the departments sorted by name.
		/// Bind the DeptHead and DeptContact dropdown lists to the employees sorted by first name.
		/// </summary>
		/// <returns>None</returns>
		private void BindControls()
		{
			/// Do not modify the caches of DepartmentLogic while sorting, otherwise the other 
			/// tabular/list pages (having a sort interface in place) will also modify state sorting the cache
			Department[] tDepts = new Department[DepartmentLogic.Instance.Departments.Length];
			// The sort below works on this copy so the shared DepartmentLogic array keeps its
			// order for the other pages that read it.
			Array.Copy(DepartmentLogic.Instance.Departments, tDepts, tDepts.Length);

			/// the departments sorted by name
			Array.Sort(tDepts, Department.GetIComparer(DeptIComparerType.ByDeptName));
			// The list shows every department, sorted by name, as a choice of parent.
			this.dropDownParentDept.DataSource = tDepts;
			this.dropDownParentDept.DataBind();

			// This refreshes the employee cache before sorting, so the head and contact lists
			// reflect current employees.
			EmployeeLogic.Instance.ClearEmployeesCache(-1);
			// Unlike the departments, this sorts the array held by EmployeeLogic in place, so any
			// other reader of Employees sees the first-name order afterwards.
			Array.Sort(EmployeeLogic.Instance.Employees, Employee.GetIComparer(EmployeeIComparerType.ByFirstName));
			this.dropDownDeptHead.DataSource = EmployeeLogic.Instance.Employees;
			this.dropDownDeptHead.DataBind();

			// The same sorted array feeds both lists, so head and contact offer identical choices
			// in identical order.
			this.dropDownDeptContact.DataSource = EmployeeLogic.Instance.Employees;
			this.dropDownDeptContact.DataBind();
		}
		#endregion
		
		#region buttonAdd_Click
		/// <summary>
		/// Check to see if the page is valid.
		/// If the page is valid then call the method of the DepartmentLogic instance to Add the Department to the database.
		/// Then invalidate the cache so the changes to the Departments will be reflected.
		/// Then redirect to the Department page to show the latest changes.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// Both the required-field and regular-expression validators must pass before anything
			// is saved.
			if(Page.IsValid)
			{
				// The ID -1 is passed because no ID exists before the insert. Int32.Parse throws
				// if a list has no numeric selected value, for example when it is empty.
				Department dept = new Department(-1, Int32.Parse(dropDownParentDept.SelectedValue), Int32.Parse(dropDownDeptHead.SelectedValue),
					Int32.Parse(dropDownDeptContact.SelectedValue), textName2.Text, textCostCenter2.Text, textDescription2.Text,
					textAddress12.Text, textAddress22.Text, textCity2.Text, textState2.Text, textZip2.Text, textCountry2.Text);

				DepartmentLogic.Instance.AddDepartment(dept, Global.AuthToken, Global.EllaVioUserID);

				// The cache is cleared after the add so MaintainDepartments reloads and shows the
				// new row.
				DepartmentLogic.Instance.ClearDepartmentsCache();
				// Response.Redirect(string) ends the request, so nothing after it runs.
				// UrlPathEncode turns the space in "Department Pages" into %20.
				Response.Redirect(HttpUtility.UrlPathEncode("../Department Pages/MaintainDepartments.aspx"));
			}
		}
		#endregion

		#region buttonCancel_Click
		/// <summary>
		/// On a cancel click method directs back to the Maintain Department page.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// No validation runs for this button, and nothing is saved before leaving.
			Response.Redirect(HttpUtility.UrlPathEncode("../Department Pages/MaintainDepartments.aspx"));
		}
		#endregion
	}
}
