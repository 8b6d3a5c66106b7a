namespace EllaVio.HRApplication.PresentationLayer
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Text;
	using EllaVio.HRApplication.BusinessLayer;
	using EllaVio.HRApplication.ModelLayer;

	/// <summary>
	/// Description: 
	/// The MaintainDepartments Page provides the interface to have basice maintenace functions on the Departments.
	/// This Page will allow the administrator to perform basic CRUD operations, as well as retrieve the Department
	/// Employees as well.
	/// </summary> 
	public class MaintainDepartments : System.Web.UI.Page
	{
		#region Controls
		/// <summary>
		/// Field names must match the control IDs in the markup.
		/// </summary>
		protected System.Web.UI.WebControls.Button buttonPrevious;
		protected System.Web.UI.WebControls.Button buttonAddDept;
		protected System.Web.UI.WebControls.Button buttonNext;
		protected System.Web.UI.WebControls.Label labelRecords;
		protected System.Web.UI.WebControls.DataGrid gridMaintainDepts; 
		#endregion

		#region Page_Load
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The grid is bound only on first load. Paging and sorting handlers rebind it
			// themselves on postback.
			if(!IsPostBack)
			{
				BindGridMaintainDepts(DeptIComparerType.Default);
			}
		}
		#endregion

		#region Web Form Designer generated code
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
			this.gridMaintainDepts.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.gridMaintainDepts_ItemCommand);
			this.gridMaintainDepts.SortCommand += new System.Web.UI.WebControls.DataGridSortCommandEventHandler(this.gridMaintainDepts_SortCommand);
			this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
			this.buttonAddDept.Click += new System.EventHandler(this.buttonAddDept_Click);
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region BindGridMaintainDepts
		/// <summary>
		/// Copy the Department array to a temporary array.
		/// Sort the copied Departments of the current page according to the comparer interface.
		/// Bind the data grid to the sorted array.
		/// </summary>
		/// <returns>None</returns>
		public void BindGridMaintainDepts(DeptIComparerType iComparerType)
		{
			// The copy is sized to the full cache, so every department is bound and the DataGrid
			// pages through them itself.
			Department[] tDepts = new Department[DepartmentLogic.Instance.Departments.Length];
			/// do not modify the contents of the cache of DepartmentLogic while sorting
			/// that way, whenever a sort is required we will sort the original array always
			/// otherwise the cached contents will be less and less sorted according to the last
			/// sort order
			Array.Copy(DepartmentLogic.Instance.Departments, tDepts, tDepts.Length);
			if (iComparerType != DeptIComparerType.Default)
			{
				// Only the rows of the current page are sorted, not the whole list. With PageSize
				// 10 on page index 2, entries 20 to 29 are reordered in place. Items.Count is the
				// row count from the previous bind, so a last page holding 4 rows sorts 4 entries
				// and the range never runs past the array end.
				Array.Sort(tDepts,
					gridMaintainDepts.CurrentPageIndex*gridMaintainDepts.PageSize,
					Math.Min(gridMaintainDepts.PageSize, gridMaintainDepts.Items.Count),
					Department.GetIComparer(iComparerType) );
			}
			// The array is bound after the range sort, so the grid shows the re-sorted page at the
			// same page index.
			gridMaintainDepts.DataSource = tDepts;
			gridMaintainDepts.DataBind();

			// The label is based on the full array length, not on the rows visible on this page.
			DisplayRecordDetails(tDepts.Length);
		}

		/// <summary>
		/// Displays the record details of the datagrid.
		/// </summary>
		public void DisplayRecordDetails(int size)
		{
			// The start index is zero-based. With PageSize 10, page index 2 and 25 departments,
			// the label reads "Records 20-25 of 25". Math.Min caps the upper bound at the total on
			// the last page.
			int fromIndex = gridMaintainDepts.CurrentPageIndex*gridMaintainDepts.PageSize;
			int toIndex = Math.Min(gridMaintainDepts.CurrentPageIndex*gridMaintainDepts.PageSize+gridMaintainDepts.PageSize, size);

			labelRecords.Text = string.Format("Records {0}-{1} of {2}", fromIndex, toIndex, size);
		}
		#endregion

		#region gridMaintainDepts_SortCommand
		/// <summary>
		/// Sorts the datagrid based upon the column chosen to sort.
		/// </summary>
		/// <param name="source">the data grid</param>
		/// <param name="e">arguments to the sort command</param>
		private void gridMaintainDepts_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e)
		{
			// Each SortExpression must match the sort expression set on the grid column in the
			// markup. Any other value does nothing and the grid is not rebound.
			switch (e.SortExpression)
			{
				case "DeptName":
					BindGridMaintainDepts(DeptIComparerType.ByDeptName);
					break;
				case "City":
					BindGridMaintainDepts(DeptIComparerType.ByCity);
					break;
				case "State":
					BindGridMaintainDepts(DeptIComparerType.ByState);
					break;
				case "Country":
					BindGridMaintainDepts(DeptIComparerType.ByCountry);
					break;
				case "CostCenter":
					BindGridMaintainDepts(DeptIComparerType.ByCostCenter);
					break;
				case "Description":
					BindGridMaintainDepts(DeptIComparerType.ByDescription);
					break;
				default:
					break;
			}
		}
		#endregion

		#region buttonNext_Click
		/// <summary>
		/// Enable the Previous button because it now has a legitimate value.
		/// Increase the current page index by 1 because the next button gets you to the next page and the page events progress accordingly.
		/// If the index has reached the limit of the page count then disable the next button because the next button does nothing.
		/// Then rebind the data grid.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{			
			// The guard keeps CurrentPageIndex within PageCount - 1. Clicking on the last page
			// leaves the index unchanged and only rebinds.
			buttonPrevious.Enabled = true;
			if(gridMaintainDepts.CurrentPageIndex < gridMaintainDepts.PageCount - 1)
			{
				gridMaintainDepts.CurrentPageIndex += 1;
			}
			// The button is disabled once the last page is reached. With a single page this
			// happens on the first click.
			if(gridMaintainDepts.CurrentPageIndex == gridMaintainDepts.PageCount - 1)
			{
				buttonNext.Enabled = false;
			}

			// Paging rebinds in the default order, dropping any per-page sort applied earlier.
			BindGridMaintainDepts(DeptIComparerType.Default);
		}
		#endregion
		
		#region buttonPrevious_Click
		/// <summary>
		/// Enable the Next button because it now has a legitimate value.
		/// Decrease the current page index by 1 because the Previous button gets you to the previous page and the page events progress accordingly.
		/// If the index has reached the limit of the page count then disable the Previous button because the Previous button does nothing.
		/// Then rebind the data grid.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonPrevious_Click(object sender, System.EventArgs e)
		{
			buttonNext.Enabled = true;
			// The index never goes below 0, and Previous is disabled at page 0.
			if(gridMaintainDepts.CurrentPageIndex > 0)
			{
				gridMaintainDepts.CurrentPageIndex -= 1;
			}
			if(gridMaintainDepts.CurrentPageIndex == 0)
			{
				buttonPrevious.Enabled = false;
			}

			BindGridMaintainDepts(DeptIComparerType.Default);
		}
		#endregion
		
		#region gridMaintainDepts_ItemCommand
		/// <summary>
		/// Gets the current item of the data grid.
		/// Then gets the cell containing the ID of the current Department, converts the string to an integer
		/// and views the employees, views or edits the Department attached to the selected ID according to the command.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the command event arguments</param>
		/// <returns>None</returns>
		private void gridMaintainDepts_ItemCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// Every command reads the department ID from the first cell, so column 0 of the grid
			// must be the ID bound as plain text. Int32.Parse throws if it is not numeric.
			switch (e.CommandName)
			{
				case "ViewEmployees":
				{
					this.ViewEmployees(Int32.Parse(e.Item.Cells[0].Text));
					break;
				}
				case "View":
				{
					this.ViewDepartment(Int32.Parse(e.Item.Cells[0].Text));
					break;
				}
				case "Edit":
				{
					this.EditDepartment(Int32.Parse(e.Item.Cells[0].Text));
					break;
				}
				default:
					break;
			}
		}

		/// <summary>
		/// The employee page reads EmployeeLogic's cache, so it is rebuilt for this department
		/// before redirecting, instead of passing the ID in the URL.
		/// </summary>
		private void ViewEmployees(int deptID)
		{
			/// temporarily cache the employees of this department
			EmployeeLogic.Instance.ClearEmployeesCache(deptID);
			
			/// Show this page
			Response.Redirect(HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
		}

		/// <summary>
		/// The ID goes in the query string because ViewDepartment reads it from Request["DeptID"].
		/// </summary>
		private void ViewDepartment(int deptID)
		{
			StringBuilder url = new StringBuilder();
			url.Append("ViewDepartment.aspx?DeptID=");
			url.Append(deptID);

			Response.Redirect(HttpUtility.UrlPathEncode(url.ToString()));
		}

		/// <summary>
		/// EditDepartment also reads Request["DeptID"]. The parameter name must stay the same on
		/// both pages.
		/// </summary>
		private void EditDepartment(int deptID)
		{
			StringBuilder url = new StringBuilder();
			url.Append("EditDepartment.aspx?DeptID=");
			url.Append(deptID);

			Response.Redirect(HttpUtility.UrlPathEncode(url.ToString()));
		}
		#endregion

		#region buttonAddDept_Click
		/// <summary>
		/// Open a new page to add the Department.
		/// </summary>
		/// <param name="sender">Represents the sender object</param>
		/// <param name="e">Represents the click event arguments</param>
		/// <returns>None</returns>
		private void buttonAddDept_Click(object sender, System.EventArgs e)
		{
			// This is a relative URL, resolved against the current Department Pages folder.
			StringBuilder url = new StringBuilder();
			url.Append("AddDepartment.aspx");

			Response.Redirect(HttpUtility.UrlPathEncode(url.ToString()));
		}
		#endregion
	}
}
