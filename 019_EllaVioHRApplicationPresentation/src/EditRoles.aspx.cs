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
	/// Lets the user move roles between an employee's assigned list and possible list, then sends
	/// only the differences on Update.
	/// </summary>
	public class EditRoles : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label labelEmployeeName;
		protected System.Web.UI.WebControls.Label labelEmployeeName1;
		protected System.Web.UI.WebControls.Label labelEmployeeTitle1;
		protected System.Web.UI.WebControls.ListBox listBoxEmployeeRoles;
		protected System.Web.UI.WebControls.ListBox listBoxPossibleRoles;
		protected System.Web.UI.WebControls.Button buttonGrantRole;
		protected System.Web.UI.WebControls.Button buttonRevokeRole;
		protected System.Web.UI.WebControls.Button buttonUpdate;
		protected System.Web.UI.WebControls.Button buttonCancel;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label labelEmployeeTitle;

		#region Web Form Designer generated code

		/// <summary>
		/// List item values are "systemID:roleID:flag" for roles and a bare system ID for system
		/// headers; role text is rolePrefix plus the role name.
		/// </summary>
		private class Consts 
		{
			public const string assignedRole = "A";
			public const string UnassignedRole = "U";
			public const string roleValueFormatter = "{0}:{1}:{2}";
			/// <summary>
			/// Three characters long; GetRoleName strips exactly three, so changing this prefix
			/// breaks role names sent on Update.
			/// </summary>
			public const string rolePrefix = "-  ";
		}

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
			this.listBoxEmployeeRoles.SelectedIndexChanged += new System.EventHandler(this.listBoxEmployeeRoles_SelectedIndexChanged);
			this.buttonGrantRole.Click += new System.EventHandler(this.buttonGrantRole_Click);
			this.buttonRevokeRole.Click += new System.EventHandler(this.buttonRevokeRole_Click);
			this.listBoxPossibleRoles.SelectedIndexChanged += new System.EventHandler(this.listBoxPossibleRoles_SelectedIndexChanged);
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
				BindControls();
		}


		public void BindControls()
		{
			// Get the employee (ID passed in QueryString).
			if( Request[ "EmployeeID" ] == null )
				throw new NullReferenceException( 
					"Cannot resolve the Employee ID");

			// Get the Employee with passed employee ID.
			int employeeID = Int32.Parse(Request["EmployeeID"]);
			// Held in ViewState so grant, revoke and Update postbacks still know the employee
			// after the query value is no longer read.
			ViewState["EmployeeID"] = employeeID;
			BusinessLayer.EmployeeLogic.Instance.CurrEmployeeID = employeeID;
			Employee employee = BusinessLayer.EmployeeLogic.Instance.
				GetEmployee(employeeID);

			// Display details of the employee for whom to assign role.
			labelEmployeeName1.Text = employee.FullName;
			labelEmployeeTitle1.Text = employee.TitleName;

			// Get employee roles.
			EmployeeSystem[] employeeRoles = null, possibleRoles = null;
			try
			{
				// The unassigned roles are worked out from the assigned ones, so these two calls
				// must stay in this order.
				employeeRoles = BusinessLayer.RoleLogic.Instance.GetEmployeeRoles(
					employeeID, 
					Global.AuthToken,
					Global.EllaVioUserID);
				// Get the possible roles of this employee.
				possibleRoles = BusinessLayer.RoleLogic.Instance.GetUnassignedPossibleRoles(
					employeeRoles, 
					employeeID, 
					Global.AuthToken,
					Global.EllaVioUserID);
			}
			catch(System.Net.WebException)
			{
				// Get the URL of the DeletionError.aspx.
				StringBuilder deletePageUrl = new StringBuilder();
				deletePageUrl.Append("~/DeletionError.aspx?Name=");
				deletePageUrl.Append(labelEmployeeName1.Text);
				deletePageUrl.Append("&ErrorType=");
				deletePageUrl.Append((int)ErrorType.InternalError);
				Response.Redirect(System.Web.HttpUtility.UrlPathEncode(deletePageUrl.ToString()));
			}

			// Bind the role lists.
			BindEmployeeRoleListBox( employeeRoles );
			// After a service failure both arrays are null here; the bind methods then return
			// without adding items.
			BindPossibleRoleListBox( possibleRoles );
			
			// Set buttons
			this.SetGrantRoleButton();
			this.SetRevokeRoleButton();
		}

		public void BindEmployeeRoleListBox( EmployeeSystem[] employeeRoles )
		{
			// Check for the required parameters.
			if( employeeRoles == null || employeeRoles.Length == 0 )
				return;

			// Bind the roles to the list box.
			foreach( EmployeeSystem system in employeeRoles )
			{
				// Each system header is followed by its roles, and grant and revoke rely on that
				// layout to find where a role belongs.
				this.listBoxEmployeeRoles.Items.Add( new ListItem( 
					system.Name, system.ID.ToString()));

				// Check for the existence of roles.
				if( system.Role_Systems != null && system.Role_Systems.Count != 0 )
				{
					// Bind each role system with the system.
					foreach( RoleSystem roleSystem in system.Role_Systems )
						this.listBoxEmployeeRoles.Items.Add( 
							new ListItem( Consts.rolePrefix + roleSystem.Name, 
							String.Format( Consts.roleValueFormatter, system.ID, 
							roleSystem.ID, Consts.assignedRole)));
				}
			} // End of for each Employee System
		}

		public void BindPossibleRoleListBox( EmployeeSystem[] employeeRoles )
		{
			// Check for the required parameters.
			if( employeeRoles == null || employeeRoles.Length == 0 )
				return;

			// Bind the roles to the list box.
			foreach( EmployeeSystem system in employeeRoles )
			{
				this.listBoxPossibleRoles.Items.Add( new ListItem( 
					system.Name, system.ID.ToString()));

				// Check for the existence of roles.
				if( system.Role_Systems != null && system.Role_Systems.Count != 0 )
				{
					foreach( RoleSystem roleSystem in system.Role_Systems )
						this.listBoxPossibleRoles.Items.Add( 
							new ListItem( Consts.rolePrefix + roleSystem.Name, 
							String.Format( Consts.roleValueFormatter, system.ID, 
							roleSystem.ID, Consts.UnassignedRole)));
				}
			} // End of for each Employee System
		}

		private void buttonGrantRole_Click(object sender, System.EventArgs e)
		{
			// Get the selected item.
			ListItem selectedItem = this.listBoxPossibleRoles.SelectedItem;
			if( selectedItem == null )
				return;

			// Check if it is a not part of a system.
			if( !this.IsRoleItem( selectedItem ))
				return;

			// Get the system ID and search for its parent.
			int systemID = this.GetSystemID( selectedItem );

			// currIndex is bumped before the check, so the moved role goes just below its system
			// header, at the top of that system's roles.
			int currIndex = 0;
			foreach( ListItem employeeRoleItem in this.listBoxEmployeeRoles.Items )
			{
				currIndex++;
	
				// Search for the parent system item.
				if( !IsRoleItem( employeeRoleItem ) && 
					Int32.Parse( employeeRoleItem.Value ) == systemID )
				{
					// Remove this role from possible roles and place it under
					// the employee roles.
					this.listBoxEmployeeRoles.Items.Insert( currIndex, selectedItem );
					this.listBoxPossibleRoles.Items.Remove( selectedItem );
					break;
				}
			}
			
			// Clear selection(s).
			this.listBoxEmployeeRoles.SelectedIndex = -1;
			this.listBoxPossibleRoles.SelectedIndex = -1;

			// Set buttons.
			this.SetGrantRoleButton();
			this.SetRevokeRoleButton();
		}

		private void buttonRevokeRole_Click(object sender, System.EventArgs e)
		{
			// Get the selected item.
			ListItem selectedItem = this.listBoxEmployeeRoles.SelectedItem;
			if( selectedItem == null )
				return;

			// If it is a system. Ignore the command.
			if( !this.IsRoleItem( selectedItem ))
				return;

			// Get the system ID and search for its parent system.
			int systemID = this.GetSystemID( selectedItem );

			int currIndex = 0;
			foreach( ListItem possibleRoleItem in this.listBoxPossibleRoles.Items )
			{
				currIndex++;
	
				if( !IsRoleItem( possibleRoleItem ) && 
					Int32.Parse( possibleRoleItem.Value ) == systemID )
				{
					this.listBoxPossibleRoles.Items.Insert( currIndex, selectedItem );
					this.listBoxEmployeeRoles.Items.Remove( selectedItem );
					break;
				}
			}
			
			// Clear selection(s).
			this.listBoxEmployeeRoles.SelectedIndex = -1;
			this.listBoxPossibleRoles.SelectedIndex = -1;
			
			this.SetGrantRoleButton();
			this.SetRevokeRoleButton();
		}

		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			// Get the employee to assign roles.
			Employee employee = new Employee(
				this.GetPageEmployeeID() );

			// Parse Employee Roles and assign Roles
			EmployeeSystem currSystem = null;
			// Walks the list in order, so each role item is attached to the nearest system header
			// above it.
			foreach( ListItem employeeRoleItem in 
				this.listBoxEmployeeRoles.Items )
			{
				if( !this.IsRoleItem( employeeRoleItem ))
				{
					currSystem = new EmployeeSystem( 
						Int32.Parse( employeeRoleItem.Value ), 
						employeeRoleItem.Text, EmployeeSystemOperation.Add );
					employee.AddEmployeeSystem( currSystem );
				}
				else
					if( currSystem != null )
				{
					// Only roles flagged unassigned that were moved here become Add operations;
					// roles already assigned are not sent again.
					if( !this.IsRoleAssigned( employeeRoleItem ))
						currSystem.AddRoleSystem( this.GetRoleID( employeeRoleItem ), 
							this.GetRoleName( employeeRoleItem ), 
							RoleSystemOperation.Add );
				}
			}
			
			// Parse Possible Roles and revoke Roles
			currSystem = null;
			// Revocations are attached only to systems already added from the employee list; a
			// system with no header there gets no Remove.
			foreach( ListItem possibleRoleItem in 
				this.listBoxPossibleRoles.Items )
			{
				if( !this.IsRoleItem( possibleRoleItem ))
				{
					foreach( EmployeeSystem system in 
						employee.Employee_Systems )
					{
						if( system.ID == 
							Int32.Parse( possibleRoleItem.Value ))
						{
							currSystem = system;
							break;
						}
					}
				}
				else
					if( currSystem != null )
				{
					// Only roles flagged assigned that were moved to the possible list become
					// Remove operations.
					if( this.IsRoleAssigned( possibleRoleItem ))
						currSystem.AddRoleSystem( 
							this.GetRoleID( possibleRoleItem ), 
							this.GetRoleName( possibleRoleItem ), 
							RoleSystemOperation.Remove );
				}
			}

			// Update the Employee Roles
			BusinessLayer.RoleLogic.Instance.UpdateEmployeeRoles( employee, Global.AuthToken, Global.EllaVioUserID );
			// The manager cache is cleared after a role change; the employee list cache is left as
			// it is.
			BusinessLayer.EmployeeLogic.Instance.ClearManagerCache();

			// Redirect to maintain employees page.
			Response.Redirect( "../Employee Pages/MaintainEmployees.aspx" );
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Redirect to maintain employees page.
			Response.Redirect( "../Employee Pages/MaintainEmployees.aspx" );
		}

		private void listBoxEmployeeRoles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetRevokeRoleButton();
		}

		private void listBoxPossibleRoles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetGrantRoleButton();
		}

		#region Utility Functions
		private int GetPageEmployeeID()
		{
			return (int)ViewState["EmployeeID"];
		}

		public bool IsRoleItem( ListItem item )
		{
			string[] valueItems = item.Value.Split( ':' );
			// A header value holds no colon and splits into one part, so three parts marks a role
			// item.
			if( valueItems.Length == 3)
				return true;
			else
				return false;
		}

		public int GetSystemID( ListItem item )
		{ 
			string[] valueItems = item.Value.Split( ':' );
			return Int32.Parse( valueItems[0] );
		}

		public int GetRoleID( ListItem item )
		{
			string[] valueItems = item.Value.Split( ':' );
			return Int32.Parse( valueItems[1] );
		}

		public string GetRoleName( ListItem item )
		{
			string displayText = item.Text;
			// Drops the three-character rolePrefix from the shown text to get the bare role name.
			return displayText.Substring( 3, displayText.Length - 3);
		}

		public bool IsRoleAssigned( ListItem item )
		{
			string[] valueItems = item.Value.Split( ':' );
			// The flag records where a role started, not where it is now, and Update compares that
			// flag with the list the role sits in.
			if( valueItems[2] == Consts.assignedRole )
				return true;
			else
				return false;
		}

		public void SetGrantRoleButton()
		{
			// Set Grant Role Button state
			ListItem item = this.listBoxPossibleRoles.SelectedItem;
			// Grant is enabled only when a role, not a system header, is selected in the possible
			// list.
			if( item == null)
				this.buttonGrantRole.Enabled = false;
			else if( this.IsRoleItem( item ))
				this.buttonGrantRole.Enabled = true;
			else
				this.buttonGrantRole.Enabled = false;
		}

		public void SetRevokeRoleButton()
		{
			// Set Revoke Role Button state
			ListItem item = this.listBoxEmployeeRoles.SelectedItem;
			if( item == null)
				this.buttonRevokeRole.Enabled = false;
			else if( this.IsRoleItem( item ))
				this.buttonRevokeRole.Enabled = true;
			else
				this.buttonRevokeRole.Enabled = false;
		}
		#endregion
	}
}
