/*
 * Shows one employee's details read-only, with a button to delete that employee. On the first
 * request, BindControls reads EmployeeID from the query string and saves it in ViewState. It then
 * loads the employee through the shared EmployeeLogic instance, fills the labels and lists the
 * employee's systems from SystemLogic. Later postbacks skip binding and rely on that ViewState
 * entry. The Delete handler reads the ID back, asks the business layer to delete and either clears
 * caches and returns to the list or redirects to DeletionError.aspx.
 */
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

	public class ViewEmployee : System.Web.UI.Page
	{
		/// <summary>
		/// BindControls writes only the labels whose names end in 2; the others keep whatever text
		/// the page markup gives them.
		/// </summary>
		protected System.Web.UI.WebControls.Label labelDateOfJoining1;
		protected System.Web.UI.WebControls.Label labelDateOfBirth1;
		protected System.Web.UI.WebControls.Label labelMobilePhone;
		protected System.Web.UI.WebControls.Label labelHomePhone1;
		protected System.Web.UI.WebControls.Label labelBusinessPhone1;
		protected System.Web.UI.WebControls.Label labelEmail1;
		protected System.Web.UI.WebControls.Label labelCountry1;
		protected System.Web.UI.WebControls.Label labelZip1;
		protected System.Web.UI.WebControls.Label labelState1;
		protected System.Web.UI.WebControls.Label labelCity1;
		protected System.Web.UI.WebControls.Label labelAddress21;
		protected System.Web.UI.WebControls.Label labelAddress11;
		protected System.Web.UI.WebControls.Label labelSSN1;
		protected System.Web.UI.WebControls.Label labelManager1;
		protected System.Web.UI.WebControls.Label labelTitle1;
		protected System.Web.UI.WebControls.Label labelDepartment1;
		protected System.Web.UI.WebControls.Label labelLastName1;
		protected System.Web.UI.WebControls.Label labelMiddleName1;
		protected System.Web.UI.WebControls.Label labelFirstName2;
		protected System.Web.UI.WebControls.Label labelMiddleName2;
		protected System.Web.UI.WebControls.Label labelLastName2;
		protected System.Web.UI.WebControls.Label labelDepartment2;
		protected System.Web.UI.WebControls.Label labelTitle2;
		protected System.Web.UI.WebControls.Label labelManager2;
		protected System.Web.UI.WebControls.Label labelSSN2;
		protected System.Web.UI.WebControls.Label labelAddress12;
		protected System.Web.UI.WebControls.Label labelAddress22;
		protected System.Web.UI.WebControls.Label labelCity2;
		protected System.Web.UI.WebControls.Label labelState2;
		protected System.Web.UI.WebControls.Label labelZip2;
		protected System.Web.UI.WebControls.Label labelCountry2;
		protected System.Web.UI.WebControls.Label labelEmail2;
		protected System.Web.UI.WebControls.Label labelBusinessPhone2;
		protected System.Web.UI.WebControls.Label labelHomePhone2;
		protected System.Web.UI.WebControls.Label labelMobilePhone2;
		protected System.Web.UI.WebControls.Label labelDateOfBirth2;
		protected System.Web.UI.WebControls.Label labelDateOfJoining2;
		protected System.Web.UI.WebControls.Button buttonBackToList;
		protected System.Web.UI.WebControls.Button buttonDelete;
		protected System.Web.UI.WebControls.ListBox listBoxEmployeeSystems;
		protected System.Web.UI.WebControls.Label labelFirstName1;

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
			// InitializeComponent runs before base.OnInit so the Load and Click handlers are
			// attached before the page raises those events.
			base.OnInit(e);
		}
		
		/// <summary>
		/// InitializeComponent() - Method to create events.
		/// </summary>
		private void InitializeComponent()
		{    
			this.buttonBackToList.Click += new System.EventHandler(this.buttonBackToList_Click);
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Page_Load( object sender , System.EventArgs e )
		{
			// On postback the labels and list box keep their values through view state, so binding
			// again is unnecessary.
			if( !this.IsPostBack )
				BindControls();
		}

		private void BindControls()
		{
			// A missing EmployeeID throws here; a value that is present but not numeric makes
			// Int32.Parse throw a FormatException on the next line.
			if( Request[ "EmployeeID" ] == null )
				throw new NullReferenceException( "Cannot resolve the Employee ID");

			// Get the employee (ID passed in QueryString).
			int employeeID = Int32.Parse(Request["EmployeeID"]);
			// The ID is kept in ViewState so the Delete postback can recover it through
			// GetPageEmployeeID without the query string.
			ViewState["EmployeeID"] = employeeID;
			// CurrEmployeeID is set on the shared business-layer instance before the employee is
			// fetched.
			BusinessLayer.EmployeeLogic.Instance.CurrEmployeeID = employeeID;
			Employee employee = BusinessLayer.EmployeeLogic.Instance.
				GetEmployee(employeeID);
			
			// Bind all labels and controls.
			labelFirstName2.Text = employee.FirstName;
			labelMiddleName2.Text = employee.MiddleName;
			labelLastName2.Text  = employee.LastName;
			labelDepartment2.Text = employee.DeptName;
			labelTitle2.Text = employee.TitleName;
			labelManager2.Text = employee.ManagerFullName;
			labelSSN2.Text = employee.SSN;
			labelAddress12.Text = employee.StreetAddress1; 
			labelAddress22.Text = employee.StreetAddress2; 
			labelCity2.Text = employee.City; 
			labelState2.Text = employee.State; 
			labelZip2.Text = employee.Zip; 
			labelCountry2.Text = employee.Country; 
			labelEmail2.Text = employee.Email;
			labelBusinessPhone2.Text = employee.BusinessPhone; 
			labelHomePhone2.Text = employee.HomePhone; 
			labelMobilePhone2.Text = employee.MobilePhone; 
			// ToShortDateString formats with the current thread culture, so the date layout
			// depends on the request's culture settings.
			labelDateOfBirth2.Text = employee.DateOfBirth.ToShortDateString();
			labelDateOfJoining2.Text = employee.DateOfJoining.ToShortDateString(); 

			// Only WebException is caught; any other failure from GetEmployeeSystems propagates.
			// The labels are filled before this call so their text can go into the error URL.
			try
			{
				// Populate EmployeeSystem data.
				EmployeeSystem[] systems = BusinessLayer.SystemLogic.Instance.
					GetEmployeeSystems(employeeID, Global.AuthToken, Global.EllaVioUserID);
				listBoxEmployeeSystems.DataSource = systems;
				listBoxEmployeeSystems.DataBind();
			}
			catch(System.Net.WebException)
			{
				// Get the URL of the DeletionError.aspx.
				StringBuilder deletePageUrl = new StringBuilder();
				deletePageUrl.Append("~/DeletionError.aspx?Name=");
				// The Name parameter is the first and last name labels joined by one space.
				deletePageUrl.Append(labelFirstName2.Text);
				deletePageUrl.Append(" ");
				deletePageUrl.Append(labelLastName2.Text);
				deletePageUrl.Append("&ErrorType=");
				// The error type is sent as the enum's integer value; InternalError here marks a
				// failed service call.
				deletePageUrl.Append((int)ErrorType.InternalError);
				Response.Redirect(System.Web.HttpUtility.UrlPathEncode(deletePageUrl.ToString()));
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			// The ID comes from ViewState, not the query string, and the same AuthToken and
			// EllaVioUserID as the load path are passed.
			bool deleted = BusinessLayer.EmployeeLogic.Instance.DeleteEmployee( this.GetPageEmployeeID(), Global.AuthToken, Global.EllaVioUserID);
			if (deleted == true)
			{
				// Both caches are cleared before redirecting, because MaintainEmployees binds its
				// grid from EmployeeLogic.Instance.Employees.
				BusinessLayer.EmployeeLogic.Instance.ClearEmployeesCache(-1);
				BusinessLayer.EmployeeLogic.Instance.ClearManagerCache();
				Response.Redirect( System.Web.HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
			}
			else
			{
				// Get the URL of the DeletionError.aspx.
				StringBuilder deletePageUrl = new StringBuilder();
				deletePageUrl.Append("~/DeletionError.aspx?Name=");
				deletePageUrl.Append(labelFirstName2.Text);
				deletePageUrl.Append(" ");
				deletePageUrl.Append(labelLastName2.Text);
				deletePageUrl.Append("&ErrorType=");
				// A false result is reported with ErrorType.Dependents, so the error page can tell
				// a refused deletion from the InternalError case above.
				deletePageUrl.Append((int)ErrorType.Dependents);
				Response.Redirect(System.Web.HttpUtility.UrlPathEncode(deletePageUrl.ToString()));
			}
		}

		private void buttonBackToList_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(System.Web.HttpUtility.UrlPathEncode("../Employee Pages/MaintainEmployees.aspx"));
		}

		private int GetPageEmployeeID()
		{
			// Unboxes the ID saved by BindControls; if the ViewState entry is absent, the cast of
			// null to int throws NullReferenceException.
			return (int)ViewState["EmployeeID"];
		}
	}
}
