/*
 * Coordinates the report and line-item views of the authorization screen and owns their shared
 * state. The report is kept in ViewState as ExpenseData and its ID as ReportID, and both child
 * controls read them through Parent. Every request first checks the user's role. The first request
 * then loads the report named by the rid query value, checks its status against the role and shows
 * the report view, and DisplayReport and DisplayLineItem switch which child is visible.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web.UI.WebControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for AuthorizeReportControl2.
	/// </summary>
	public class AuthorizeReportControl2 : System.Web.UI.UserControl
	{
		/// <summary>
		/// CheckState compares against these: a manager acts on submitted reports, and an HR
		/// representative on manager-approved ones.
		/// </summary>
		private const int SubmittedStatusID = 3;
		private const int ManagerApprovedStatusID = 4;

		protected AuthorizeReportControl authorizeReport;
		protected AuthorizeLineItemControl authorizeLineItem;
		

		#region ViewState properties
		/// <summary>
		/// Kept in ViewState so postbacks reuse the loaded report without calling ExpenseLogic
		/// again; the stored object must therefore be serializable.
		/// </summary>
		public ExpenseData ExpenseData
		{
			get { return (ExpenseData)ViewState["ExpenseData"]; }
			set { ViewState["ExpenseData"] = value; }
		}

		/// <summary>
		/// -1 means no ID has been stored yet.
		/// </summary>
		public int ReportID
		{
			get
			{
				object id = ViewState["ReportID"];
				if(id == null)
				{
					return -1;
				}
				else
				{
					return (int)id; 
				}
			}
			set { ViewState["ReportID"] = value; }
		}
		#endregion

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
		}

		private void CheckRole()
		{
			string[] user = Global.EllaVioUser.Name.Split(':');
			int roleId = int.Parse(user[1]);
			// Users with neither the HR representative nor the manager role are sent away before any
			// report is loaded.
			if (SecurityLogic.CheckAuthorization(user[0], int.Parse(user[1]), Roles.Administrator) == false &&
				SecurityLogic.CheckAuthorization(user[0], int.Parse(user[1]), Roles.Supervisor) == false)
			{
				Response.Redirect("/pages/eHR.aspx?err=2");
			}
		}

		private void CheckState()
		{
			string[] user = Global.EllaVioUser.Name.Split(':');
			// The manager role is checked first, so a user holding both is held to the submitted
			// status.
			if(SecurityLogic.CheckAuthorization(user[0], int.Parse(user[1]), Roles.Supervisor))
			{
				if(ExpenseData.Status.ID != SubmittedStatusID)
				{
					Response.Redirect("/pages/eHR.aspx?err=2");
				}
			}
			else if(SecurityLogic.CheckAuthorization(user[0], int.Parse(user[1]), Roles.Administrator))
			{
				if(ExpenseData.Status.ID != ManagerApprovedStatusID)
				{
					Response.Redirect("/pages/eHR.aspx?err=2");
				}
			}
			else
			{
				Response.Redirect("/pages/eHR.aspx?err=2");
			}
		}

		private void Page_Load(object sender, EventArgs e)
		{
			CheckRole();
			if (IsPostBack==false)
			{
				GetExpenseData();
				// CheckState reads ExpenseData, so it must follow GetExpenseData.
				CheckState();
				DisplayReport(true);
			}
		}

		#region User control state management
		public void DisplayReport(bool update)
		{
			if(update==true)
			{
				authorizeReport.Update();
			}
			authorizeReport.Visible = true;
			authorizeLineItem.Visible = false;
		}

		public void DisplayLineItem(int lineItemIndex)
		{
			// Setting LineItemIndex also flags the item control to rebind in its PreRender.
			authorizeLineItem.LineItemIndex = lineItemIndex;
			authorizeReport.Visible = false;
			authorizeLineItem.Visible = true;
		}
		#endregion

		#region Private methods
		private void GetExpenseData()
		{
			int rid = -1;
			try
			{
				// On the first request ReportID is unset, so rid is read from the query string. A
				// missing rid makes int.Parse throw ArgumentNullException, and a value like "abc"
				// throws FormatException. Both are swallowed, rid stays -1, and the user is
				// redirected with error code 1.
				if(ReportID == -1)
				{
					rid = int.Parse(Request.QueryString["rid"]);
					ReportID = rid;
				}
				else
				{
					rid = ReportID;
				}
			}
			catch(FormatException)
			{}
			catch(Exception)
			{}
			if(rid == -1)
			{
				// redirect client
				Response.Redirect("/pages/eHR.aspx?err=1");
				return;
			}

			string[] ellaVioUser = (Global.EllaVioUser.Name.Split(':'));
			ExpenseData = ExpenseLogic.GetReport(ellaVioUser[0], int.Parse(ellaVioUser[1]), rid);
		}
		#endregion

	}
}
