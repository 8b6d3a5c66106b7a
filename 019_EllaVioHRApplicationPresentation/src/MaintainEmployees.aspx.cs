namespace EllaVio.HRApplication.PresentationLayer
{
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.Web;
	using System.Web.Security;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using EllaVio.HRApplication.ModelLayer;
	using EllaVio.HRApplication.BusinessLayer;

	/// <summary>
	/// Lists employees a page at a time with column sorting, and sends View, Edit and Roles row
	/// commands to the matching pages for the employee in that row.
	/// </summary>
	public class MaintainEmployees : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button buttonNext;
		protected System.Web.UI.WebControls.Label labelRecords;
		protected System.Web.UI.WebControls.Button buttonAddEmployee;
		protected System.Web.UI.WebControls.DataGrid gridMaintainEmployees;
		protected System.Web.UI.WebControls.Button buttonPrevious;

		#region Web Form Designer generated code
		/// <summary>
		/// OnInit() - Overridden Method
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// InitializeComponent() - Method to create events.
		/// </summary>
		private void InitializeComponent()
		{    
			this.gridMaintainEmployees.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.gridMaintainEmployees_ItemCommand);
			this.gridMaintainEmployees.SortCommand += new System.Web.UI.WebControls.DataGridSortCommandEventHandler(this.gridMaintainEmployees_SortCommand);
			this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
			this.buttonAddEmployee.Click += new System.EventHandler(this.buttonAddEmployee_Click);
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Page_Load( object sender , System.EventArgs e )
		{
			// Bind the Employee list
			if( !this.IsPostBack )
				this.BindGridMaintainEmployees( EmployeeIComparerType.IDAscending );
		}

		/// <summary>
		/// BindGridMaintainEmployees() - Method to bind employees to employee grid
		/// </summary>
		private void BindGridMaintainEmployees(EmployeeIComparerType iComparerType)
		{
			// Sort the array following the iComparerType specified.
			// Work on a per-request copy so the session's employee list keeps its ID order.
			Array employees = (Array) EllaVio.HRApplication.BusinessLayer.EmployeeLogic.Instance.Employees.Clone();
			if( iComparerType != EmployeeIComparerType.IDAscending )
				Array.Sort( employees, 
					this.gridMaintainEmployees.CurrentPageIndex * this.gridMaintainEmployees.PageSize,
					Math.Min( this.gridMaintainEmployees.PageSize, 
					this.gridMaintainEmployees.Items.Count ), 
					Employee.GetIComparer( iComparerType ) );
			
			// Bind the sorted array to the employee grid.
			gridMaintainEmployees.DataSource = employees;
			// The grid pages over the whole array, so sorting only the current page slice reorders
			// rows on that page and leaves the other pages untouched.
			gridMaintainEmployees.DataBind();

			// Display details of records
			DisplayRecordDetails( BusinessLayer.EmployeeLogic.Instance.Employees.Length );
		}

		public void DisplayRecordDetails( int size )
		{
			// Zero-based start index, so the first page shows "Records 0-10 of 25" with PageSize
			// 10 and 25 employees.
			int startIndex = this.gridMaintainEmployees.CurrentPageIndex * 
							 this.gridMaintainEmployees.PageSize;
			// Capped at the total so the last page reads "Records 20-25 of 25" and not 20-30.
			int endIndex = Math.Min( startIndex + 
									 this.gridMaintainEmployees.PageSize, size );
			this.labelRecords.Text = string.Format( "Records {0}-{1} of {2}", 
				startIndex, endIndex, size );
		}

		#region Event Handlers

		#region Sort Command and Item Command
		/// <summary>
		/// gridMaintainEmployees - Event Handler for SortCommand event 
		/// </summary>
		private void gridMaintainEmployees_SortCommand(object source, 
			System.Web.UI.WebControls.DataGridSortCommandEventArgs e)
		{
			// The SortExpression will be a Employee member variable name.
			switch( e.SortExpression )
			{
				// The case labels must match the SortExpression values set on the grid columns;
				// any other column is ignored and the grid is not rebound.
				case "DateOfBirth":
					this.BindGridMaintainEmployees( EmployeeIComparerType.DOBAscending );
					break;
				case "DeptName":
					this.BindGridMaintainEmployees( EmployeeIComparerType.DeptNameAscending );
					break;
				case "Email":
					this.BindGridMaintainEmployees( EmployeeIComparerType.EmailAscending );
					break;
				case "FullName":
					this.BindGridMaintainEmployees( EmployeeIComparerType.NameAscending );
					break;
				case "ManagerFullName":
					this.BindGridMaintainEmployees( EmployeeIComparerType.ManagerNameAscending );
					break;
				case "WorkPhone":
					this.BindGridMaintainEmployees( EmployeeIComparerType.WorkPhoneAscending );
					break;
			}
		}

		/// <summary>
		/// buttonNext_Click - Handles next button click event
		/// </summary>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			// Enable previous button.
			this.buttonPrevious.Enabled = true;

			// Get the next page index
			if( this.gridMaintainEmployees.CurrentPageIndex < 
				this.gridMaintainEmployees.PageCount - 1 )	
				this.gridMaintainEmployees.CurrentPageIndex += 1;
			
			// Check whether current page index is equal to the last 
			// page index, so as to disable the next button
			if( this.gridMaintainEmployees.CurrentPageIndex == 
				this.gridMaintainEmployees.PageCount - 1 )	
				this.buttonNext.Enabled = false;
			
			// Rebind the grid
			this.BindGridMaintainEmployees(EmployeeIComparerType.IDAscending);
			

		}

		/// <summary>
		/// buttonPrevious_Click - Handles previous button click event
		/// </summary>
		private void buttonPrevious_Click(object sender, System.EventArgs e)
		{
			// Enable the next button
			this.buttonNext.Enabled = true;
			
			// Get the previous page index
			if( this.gridMaintainEmployees.CurrentPageIndex > 0 )	
				this.gridMaintainEmployees.CurrentPageIndex -= 1;
			
			// Check whether current page index is equal to the starting
			// page index, so as to disable the previous button
			if( this.gridMaintainEmployees.CurrentPageIndex == 0 )	
				this.buttonPrevious.Enabled = false;
			
			// Rebind the grid
			this.BindGridMaintainEmployees(EmployeeIComparerType.IDAscending);
		}

		/// <summary>
		/// gridMaintainEmployees - Event Handler for ItemCommand event 
		/// </summary>
		private void gridMaintainEmployees_ItemCommand(object source, 
			System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// Get the View button command argument..
			if( e.CommandName == "View" )
				this.ViewEmployee( Int32.Parse( e.Item.Cells[0].Text ) );

			// Get the Edit button command argument.
			if( e.CommandName == "Edit" )
				this.EditEmployee( Int32.Parse( e.Item.Cells[0].Text ) );

			// Get the Roles button command argument.
			if( e.CommandName == "Roles" )
				this.EditRoles( Int32.Parse( e.Item.Cells[0].Text ) );
		}

		/// <summary>
		/// ViewEmployee() - Send a redirection to ViewEmployee.aspx
		/// </summary>
		public void ViewEmployee( int employeeID )
		{			
			// The ID is read from the first grid cell, so that column must keep holding the
			// numeric employee ID or Int32.Parse will throw.
			StringBuilder editPageUrl = new StringBuilder();
			editPageUrl.Append( "ViewEmployee.aspx?EmployeeID=" );
			editPageUrl.Append( employeeID );
			Response.Redirect(System.Web.HttpUtility.UrlPathEncode( editPageUrl.ToString())) ;
			
		}

		/// <summary>
		/// EditEmployee() - Send a redirection to EditEmployee.aspx
		/// </summary>
		public void EditEmployee( int employeeID )
		{			
			StringBuilder editPageUrl = new StringBuilder();
			editPageUrl.Append( "EditEmployee.aspx?EmployeeID=" );
			editPageUrl.Append( employeeID );
			Response.Redirect(System.Web.HttpUtility.UrlPathEncode( editPageUrl.ToString())) ;
			
		}

		/// <summary>
		/// EditRoles() - Send a redirection to EditRoles.aspx
		/// </summary>
		public void EditRoles( int employeeID )
		{			
			StringBuilder editPageUrl = new StringBuilder();
			// The role pages live in a folder with a space in its name; UrlPathEncode encodes that
			// space before redirecting.
			editPageUrl.Append( "~/Role Pages/EditRoles.aspx?EmployeeID=" );
			editPageUrl.Append( employeeID );
			Response.Redirect(System.Web.HttpUtility.UrlPathEncode( editPageUrl.ToString())) ;
			
		}

		private void buttonAddEmployee_Click(object sender, System.EventArgs e)
		{
			// Relative to the page folder, so this path depends on MaintainEmployees.aspx staying
			// in the same folder as AddEmployee.aspx.
			Response.Redirect(System.Web.HttpUtility.UrlPathEncode("../Employee Pages/AddEmployee.aspx"));
		}
		#endregion

		#endregion
	}
}
