using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer {
	/// <summary>
	/// Host that switches among three child steps and owns the shared ExpenseData. Only one child
	/// is visible at a time.
	/// </summary>
	public class CreateUpdateReportControl2 : System.Web.UI.UserControl {
		protected CreateUpdateReportControl createUpdateReport;
		protected AddEditLineItemControl addEditLineItem;
		protected ChooseTransactionsControl chooseTransactions;

		// the known statuses...
		internal const int StatusCreatedID		= 1;
		internal const int StatusSavedID		= 2;
		/// <summary>
		/// Only reports in Created, Saved or Declined status may be edited, as CheckState enforces.
		/// </summary>
		internal const int StatusDeclinedID	= 6;

		// State

		public ExpenseData ExpenseData {
			get {
				object o = ViewState["ExpenseData"];
				if (o == null) return null;

				return (ExpenseData)o;
			}
			set {
				ViewState["ExpenseData"] = value;
			}
		}

		public int ReportID {
			get {
				object o = ViewState["ReportID"];
				// A value of -1 means a new report.
				if (o == null) return -1;

				return (int)o;
			}
			set {
				ViewState["ReportID"] = value;
			}
		}

		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		// Determine whether or not the current user is authorized to view and/or update the report
		// If not, redirect to the application home page.
		private void CheckRole() {
			string[] pieces					= Global.EllaVioUser.Name.Split(':');
			string	userName				= pieces[0];
			int		userID					= Int32.Parse(pieces[1]);
			// The employee role is the employee-or-higher check.
			bool	userIsEmployeeOrHigher	= SecurityLogic.CheckAuthorization(userName, userID, Roles.Employee);

			if(!userIsEmployeeOrHigher)
				Response.Redirect("/pages/eHR.aspx?err=2");
		}

		// Determine whether or not the current report is in a state that
		// allows it to be edited.  If not, redirect to the application home page.
		private void CheckState() {
			int status = ExpenseData.Status.ID;

			if(status != StatusCreatedID && status != StatusSavedID && status != StatusDeclinedID)
				Response.Redirect("/pages/eHR.aspx?err=2");
		}

		/* Display methods */
		// handles control load, including initialization
		private void Page_Load(object sender, System.EventArgs e) {
			CheckRole();

			if (!IsPostBack) {
				int		id					= -1;	// report ID to display

				try {
					// When "rid" is missing, int.Parse(null) throws ArgumentNullException. The
					// catch-all swallows it, so id stays -1 and a new report is started.
					id = int.Parse(Request.QueryString["rid"]);

					ReportID = id;
				}
				catch(FormatException) {
				}
				catch(Exception) {
				}
				if(id == -1) {
					ExpenseData	er = new ExpenseData();

					// default values
					er.Initialize();

					ExpenseData = er;
				}
				else {
					string[] pieces				= Global.EllaVioUser.Name.Split(':');
					string	userName			= pieces[0];
					int		userID				= Int32.Parse(pieces[1]);

					ExpenseData		er = ExpenseLogic.GetReport(userName, userID, id);

					// store the values in ViewState
					ExpenseData = er;

					// The status is checked only after the report is loaded and stored, because
					// CheckState reads ExpenseData.
					CheckState();
				}

				// The first request always starts on the header view.
				DisplayCreateUpdate(true);
			}
		}

		// show and update the Create/Update control
		public void DisplayCreateUpdate(bool update) {
			CheckRole();

			if(update) {
				createUpdateReport.Update();
			}

			createUpdateReport.Visible		= true;
			addEditLineItem.Visible			= false;
			chooseTransactions.Visible		= false;
		}

		// show and update the Add/Edit control
		public void DisplayAddEditLineItem(int reportLineItemIndex) {
			CheckRole();

			if(reportLineItemIndex == -1) {
				addEditLineItem.NewItem();
			}
			else {
				addEditLineItem.ExistingItem(reportLineItemIndex);
			}

			createUpdateReport.Visible		= false;
			addEditLineItem.Visible			= true;
			chooseTransactions.Visible		= false;
		}

		// show and update the Choose Transactions control
		public void DisplayChooseTransactions() {
			CheckRole();

			createUpdateReport.Visible		= false;
			addEditLineItem.Visible			= false;
			chooseTransactions.Visible		= true;
		}
	}
}
