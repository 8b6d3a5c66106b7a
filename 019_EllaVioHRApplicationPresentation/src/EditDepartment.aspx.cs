namespace EllaVio.HRApplication.PresentationLayer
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
	/// The EditDepartment Page provides the interface to edit a Department.
	/// </summary> 
	public class EditDepartment : System.Web.UI.Page
	{
		#region Controls
		/// <summary>
		/// Field names must match the control IDs in the markup.
		/// </summary>
		protected System.Web.UI.WebControls.Button buttonCancel;
		protected System.Web.UI.WebControls.Button buttonUpdate;
		protected System.Web.UI.WebControls.Label labelCountry1;
		protected System.Web.UI.WebControls.Label labelZip1;
		protected System.Web.UI.WebControls.Label labelState1;
		protected System.Web.UI.WebControls.Label labelCity1;
		protected System.Web.UI.WebControls.Label labelAddress21;
		protected System.Web.UI.WebControls.Label labelAddress11;
		protected System.Web.UI.WebControls.Label labelDescription1;
		protected System.Web.UI.WebControls.Label labelDeptContact1;
		protected System.Web.UI.WebControls.Label labelDeptHead1;
		protected System.Web.UI.WebControls.Label labelParentDept1;
		protected System.Web.UI.WebControls.Label labelCostCenter1;
		protected System.Web.UI.WebControls.DropDownList dropDownParentDept;
		protected System.Web.UI.WebControls.DropDownList dropDownDeptHead;
		protected System.Web.UI.WebControls.DropDownList dropDownDeptContact;
		protected System.Web.UI.WebControls.TextBox textName2;
		protected System.Web.UI.WebControls.TextBox textCostCenter2;
		protected System.Web.UI.WebControls.TextBox textDescription2;
		protected System.Web.UI.WebControls.TextBox textAddress12;
		protected System.Web.UI.WebControls.TextBox textAddress22;
		protected System.Web.UI.WebControls.TextBox textCity2;
		protected System.Web.UI.WebControls.TextBox textState2;
		protected System.Web.UI.WebControls.TextBox textZip2;
		protected System.Web.UI.WebControls.TextBox textCountry2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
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
			// The form is filled only on first load. On postback the text boxes hold the user's
			// edits, which a rebind would overwrite.
			if(!IsPostBack)
			{
				BindControls();
			}
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are attached before base.OnInit so that Load and the button events fire.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();

			base.OnInit(e);
		}

		private void InitializeComponent()
		{    
			buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region BindControls
		/// <summary>
		/// Get the Department information for the Department ID passed in the request.
		/// Populate the Department controls with the information of the current Department.
		/// Bind the ParentDepartment dropdown list.
		/// Bind the DeptHead and DeptContact dropdown lists.
		/// </summary>
		/// <returns>None</returns>
		private void BindControls()
		{
			// The page cannot work without a DeptID in the query string, so it stops here rather
			// than show an empty form.
			if(Request["DeptID"] == null)
			{
				throw new System.NullReferenceException("Cannot resolve the Department ID");
			}
			// A value that is not numeric throws a FormatException here.
			int deptID = Int32.Parse(Request["DeptID"]);
			DepartmentLogic.Instance.CurrDeptID = deptID;
			// The ID is kept in view state because BindControls does not run on postback.
			// buttonUpdate_Click reads it from here, not from the request.
			ViewState["DeptID"] = deptID;
			// The code assumes GetDepartment returns a department for this ID. The property reads
			// below would throw on a null result.
			Department dept = DepartmentLogic.Instance.GetDepartment(deptID);

			textName2.Text = dept.DeptName;
			textCostCenter2.Text = dept.CostCenter;
			textDescription2.Text = dept.Description;
			textAddress12.Text = dept.StreetAddress1;
			textAddress22.Text = dept.StreetAddress2;
			textCity2.Text = dept.City;
			textState2.Text = dept.State;
			textZip2.Text = dept.Zip;
			textCountry2.Text = dept.Country;

			/// Do not modify the caches of DepartmentLogic while sorting, otherwise the other 
			/// tabular/list pages (having a sort interface in place) will also modify state sorting the cache
			Department[] tDepts = new Department[DepartmentLogic.Instance.Departments.Length];
			// The sort works on a copy so the shared DepartmentLogic array keeps its order for the
			// sorting grid on MaintainDepartments.
			Array.Copy(DepartmentLogic.Instance.Departments, tDepts, tDepts.Length);

			/// the departments sorted by name
			Array.Sort(tDepts, Department.GetIComparer(DeptIComparerType.ByDeptName));
			// The department as read names its parent, head and contact; the dropdowns start at them.
			this.dropDownParentDept.DataSource = tDepts;
			this.dropDownParentDept.DataBind();
			this.dropDownParentDept.SelectedIndex = this.dropDownParentDept.Items.IndexOf(this.dropDownParentDept.Items.FindByText(dept.ParentDeptName));

			EmployeeLogic.Instance.ClearEmployeesCache(-1);
			// This sorts the array held by EmployeeLogic in place, changing its order for every
			// later reader.
			Array.Sort(EmployeeLogic.Instance.Employees, Employee.GetIComparer(EmployeeIComparerType.ByFirstName));
			this.dropDownDeptHead.DataSource = EmployeeLogic.Instance.Employees;
			this.dropDownDeptHead.DataBind();
			this.dropDownDeptHead.SelectedIndex = this.dropDownDeptHead.Items.IndexOf(this.dropDownDeptHead.Items.FindByText(dept.DeptHeadName));

			// Head and contact share one sorted source, so both lists have the same entries in the
			// same order.
			this.dropDownDeptContact.DataSource = EmployeeLogic.Instance.Employees;
			this.dropDownDeptContact.DataBind();
			this.dropDownDeptContact.SelectedIndex = this.dropDownDeptContact.Items.IndexOf(this.dropDownDeptContact.Items.FindByText(dept.DeptContactName));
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
			// Leaving without saving does not clear the departments cache.
			Response.Redirect(HttpUtility.UrlPathEncode("../Department Pages/MaintainDepartments.aspx"));
		}
		#endregion

		#region buttonUpdate_Click
		/// <summary>
		/// Check to see if the page is valid.
		/// If the page is valid then call the method of the DepartmentLogic instance to Update the Department in the database.
		/// Then invalidate the cache so the changes to the Departments will be reflected.
		/// Then redirect to the Department page to show the latest changes.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid)
			{
				// The ID comes from view state, set on first load, so the update targets the
				// department that was shown. The cast assumes that value is present.
				Department dept = new Department((int)ViewState["DeptID"], Int32.Parse(dropDownParentDept.SelectedValue),
					Int32.Parse(dropDownDeptHead.SelectedValue), Int32.Parse(dropDownDeptContact.SelectedValue), textName2.Text,
					textCostCenter2.Text, textDescription2.Text, textAddress12.Text, textAddress22.Text, textCity2.Text,
					textState2.Text, textZip2.Text, textCountry2.Text);
			
				// The auth token and user ID from Global go with every write.
				DepartmentLogic.Instance.UpdateDepartment(dept, Global.AuthToken, Global.EllaVioUserID);

				// The cache is cleared only after a successful update, so the list page reloads
				// the edited values. If the update throws, the cache is left as it was.
				DepartmentLogic.Instance.ClearDepartmentsCache();
				Response.Redirect(HttpUtility.UrlPathEncode("../Department Pages/MaintainDepartments.aspx"));
			}
		}
		#endregion
	}
}
