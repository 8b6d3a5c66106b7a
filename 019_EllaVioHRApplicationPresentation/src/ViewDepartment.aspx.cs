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
	using System.Text;

	/// <summary>
	/// Description: 
	/// The ViewDepartment Page provides the interface to view a Department and to perform operations like
	/// Delete it
	/// </summary> 
	public class ViewDepartment : System.Web.UI.Page
	{
		#region Controls
		/// <summary>
		/// Each ...1 label is a caption and its ...2 partner shows the value. Names must match the
		/// markup IDs.
		/// </summary>
		protected System.Web.UI.WebControls.Label labelCountry2;
		protected System.Web.UI.WebControls.Label labelCountry1;
		protected System.Web.UI.WebControls.Label labelZip2;
		protected System.Web.UI.WebControls.Label labelZip1;
		protected System.Web.UI.WebControls.Label labelState2;
		protected System.Web.UI.WebControls.Label labelState1;
		protected System.Web.UI.WebControls.Label labelCity2;
		protected System.Web.UI.WebControls.Label labelCity1;
		protected System.Web.UI.WebControls.Label labelAddress22;
		protected System.Web.UI.WebControls.Label labelAddress21;
		protected System.Web.UI.WebControls.Label labelAddress12;
		protected System.Web.UI.WebControls.Label labelAddress11;
		protected System.Web.UI.WebControls.Label labelDescription2;
		protected System.Web.UI.WebControls.Label labelDescription1;
		protected System.Web.UI.WebControls.Label labelDeptContact2;
		protected System.Web.UI.WebControls.Label labelDeptContact1;
		protected System.Web.UI.WebControls.Label labelDeptHead2;
		protected System.Web.UI.WebControls.Label labelDeptHead1;
		protected System.Web.UI.WebControls.Label labelParentDept2;
		protected System.Web.UI.WebControls.Label labelParentDept1;
		protected System.Web.UI.WebControls.Label labelCostCenter2;
		protected System.Web.UI.WebControls.Label labelCostCenter1;
		protected System.Web.UI.WebControls.Label labelName2;
		protected System.Web.UI.WebControls.Label labelName1;
		protected System.Web.UI.WebControls.Button buttonBack;
		protected System.Web.UI.WebControls.Button buttonDelete;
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
			// Binding happens only on first load. The Delete postback relies on view state for
			// both the ID and the labels' text.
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region BindControls
		/// <summary>
		/// Get the Department information for the Department ID passed in the request.
		/// Populate the Department controls with the information of the current Department.
		/// </summary>
		/// <returns>None</returns>
		private void BindControls()
		{
			// The page requires DeptID in the query string and fails at once without it.
			if(Request["DeptID"] == null)
			{
				throw new System.NullReferenceException("Cannot resolve the Department ID");
			}
			// A value that is not numeric throws a FormatException here.
			int deptID = Int32.Parse(Request["DeptID"]);
			DepartmentLogic.Instance.CurrDeptID = deptID;
			// The ID is kept in view state because buttonDelete_Click runs on a postback, where
			// BindControls is skipped.
			ViewState["DeptID"] = deptID;
			Department dept = DepartmentLogic.Instance.GetDepartment(deptID);

			labelName2.Text = dept.DeptName;
			labelCostCenter2.Text = dept.CostCenter;
			// The names of the parent, head and contact come ready-made from the Department
			// object, not from looking up the employee or department lists.
			labelParentDept2.Text = dept.ParentDeptName;
			labelDeptHead2.Text = dept.DeptHeadName;
			labelDeptContact2.Text = dept.DeptContactName;
			labelDescription2.Text = dept.Description;

			labelAddress12.Text = dept.StreetAddress1;
			labelAddress22.Text = dept.StreetAddress2;
			labelCity2.Text = dept.City;
			labelState2.Text = dept.State;
			labelZip2.Text = dept.Zip;
			labelCountry2.Text = dept.Country;
		}
		#endregion
		
		#region buttonBack_Click
		/// <summary>
		/// On a back click method directs back to the Maintain Department page.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(HttpUtility.UrlPathEncode("../Department Pages/MaintainDepartments.aspx"));
		}
		#endregion
		
		#region buttonDelete_Click
		/// <summary>
		/// Gets a reference to the DepartmentLogic instance and call its method to delete the Department from the database and clear the cache.
		/// Redirect to the MaintainDepartments page, or to the deletion error page if the Department could not be deleted.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			// A false return means the delete was refused, and the list is then left as it was.
			bool isDeleted = DepartmentLogic.Instance.DeleteDepartment((int)ViewState["DeptID"], Global.AuthToken, Global.EllaVioUserID);
			if (isDeleted)
			{
				// The cache is cleared only when a row was actually removed, so a refused delete
				// keeps the cached list.
				DepartmentLogic.Instance.ClearDepartmentsCache();
				Response.Redirect(HttpUtility.UrlPathEncode("../Department Pages/MaintainDepartments.aspx") );
			}
			else
			{
				StringBuilder url = new StringBuilder();	
				url.Append("~/DeletionError.aspx?Name=");
				// The name is taken from the label, which keeps its text in view state across the
				// postback. It is encoded with UrlEncode because UrlPathEncode below encodes only
				// the path before the '?', not the query values.
				url.Append(HttpUtility.UrlEncode(labelName2.Text));
				url.Append("&ErrorType=");
				// ErrorType 0 is the value this page sends to DeletionError.aspx for a failed
				// department delete.
				url.Append("0");

				// The "~/" prefix resolves from the application root, not from the Department
				// Pages folder.
				Response.Redirect(HttpUtility.UrlPathEncode(url.ToString()) );
			}
		}
		#endregion
	}
}
