/*
 * User control listing expense reports on two tabs: the user's own reports and, for administrators
 * and supervisors, staff reports. The tab handlers switch panel visibility and then call Update,
 * which reads that visibility to choose the grid and the query, converts the results to
 * ExpenseReportGridDisplay rows and binds them. The current user comes from Global.EllaVioUser,
 * whose name holds an auth token and a user ID joined by a colon. Row commands from either grid
 * redirect to a view or authorize page for the report ID in the row's first cell.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Security.Principal;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///	The code-behind class for the ExpenseReportsControl control.
    ///</summary>
    public class ExpenseReportsControl : System.Web.UI.UserControl
    {
    	#region Private members

    	/// <summary>
    	/// Background colours for the active and inactive tab cells, swapped by the two tab
    	/// handlers.
    	/// </summary>
    	private const string TabSelectedColor = "#fcd274";
    	private const string TabNormalColor = "#e4eefc";

    	/// <summary>
    	/// ViewReportUrl and AuthorizeReportUrl take the report ID as their {0} placeholder.
    	/// </summary>
    	private const string CreateUpdateUrl = "/ExpenseReport/pages/CreateUpdateReport2.aspx";
    	private const string ViewReportUrl = "/ExpenseReport/pages/ViewReport.aspx?rid={0}";
    	private const string AuthorizeReportUrl = "/ExpenseReport/pages/AuthorizeReport2.aspx?rid={0}";

    	#endregion

    	#region Controls in the .ascx

    	protected System.Web.UI.WebControls.Literal errorLiteral;
    	protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
    	protected System.Web.UI.HtmlControls.HtmlTableCell tdMyReports;
    	protected System.Web.UI.WebControls.LinkButton myReportsLinkButton;
    	protected System.Web.UI.WebControls.LinkButton staffReportsLinkButton;
    	protected System.Web.UI.WebControls.DataGrid gridMyReports;
    	protected System.Web.UI.WebControls.Panel pnlMyReports;
    	protected System.Web.UI.WebControls.DataGrid gridStaffReports;
    	protected System.Web.UI.WebControls.Panel pnlStaffReports;
    	protected System.Web.UI.WebControls.Button createReportButton;
    	protected System.Web.UI.HtmlControls.HtmlTableCell tdStaffReports;

    	#endregion

    	#region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
		/// <summary>
		///	This method is required for Web Form Designer support
		/// </summary>
		private void InitializeComponent()
        {
    		#region AddHandler Stmts

            myReportsLinkButton.Click += new System.EventHandler(this.myReportsLinkButton_Click);
            staffReportsLinkButton.Click += new System.EventHandler(this.staffReportsLinkButton_Click);
            gridMyReports.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(gridMyReports_ItemCommand);
            gridStaffReports.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(gridMyReports_ItemCommand);
            createReportButton.Click += new System.EventHandler(createReportButton_Click);
            this.Load += new System.EventHandler(this.Page_Load);

    		#endregion
        }

        #endregion

    	#region Event Handlers

    	private void Page_Load(System.Object sender, System.EventArgs e)
    	{
    		// Runs only on the first request; postbacks are left to the tab and command handlers.
    		if (!IsPostBack)
    		{
				//Check query string for error conditions
    			if (Request.QueryString["err"]!=null)
    			{
    				int errorCode;

    				try
    				{
    					// The err code is compared with the RetrieveErrors constants. A number
    					// that matches none of them still shows the error row with the literal's
    					// existing text. A non-numeric value throws FormatException, which is
    					// swallowed, so the row stays hidden.
    					errorCode = int.Parse(Request.QueryString["err"]);
						switch (errorCode)
						{
							case RetrieveErrors.Success:
							{
								this.errorLiteral.Text = "The operation performed successfully.";
								break;
							}
							case RetrieveErrors.UnspecifiedRecord:
							{
								this.errorLiteral.Text = "Unspecified record.";
								break;
							}
							case RetrieveErrors.UnauthorizedAccess:
							{
								this.errorLiteral.Text = "Unauthorized access.";
								break;
							}
						}
    					this.errorRow.Visible = true;
    				}
    				catch (FormatException)
    				{
    				}
    			}

				//Check roles to determine access rights to authorization and staff view
				string[] authInfo = Global.EllaVioUser.Name.Split( new char[] { ':' } );
				// The identity name has the form token:userID, as written at login, so authInfo[0]
				// is the token and authInfo[1] the numeric ID; the staff tab cell is shown only
				// for an administrator or a supervisor.
				if (SecurityLogic.CheckAuthorization(authInfo[0], int.Parse(authInfo[1]), Roles.Administrator) ||
					SecurityLogic.CheckAuthorization(authInfo[0], int.Parse(authInfo[1]), Roles.Supervisor))
				{
					this.tdStaffReports.Visible = true;
				}
				else
				{
					this.tdStaffReports.Visible = false;
				}
    			Update();
    		}
    	}

    	private void myReportsLinkButton_Click(object sender, System.EventArgs e)
    	{
    		// Acts only when the tab is not already selected. Visibility must be switched before
    		// Update, because Update picks its grid and query from pnlMyReports.Visible.
    		if (!this.pnlMyReports.Visible)
    		{
    			this.tdMyReports.BgColor = TabSelectedColor;
    			this.myReportsLinkButton.Font.Bold = true;
    			this.pnlMyReports.Visible = true;

    			this.tdStaffReports.BgColor = TabNormalColor;
    			this.staffReportsLinkButton.Font.Bold = false;
    			this.pnlStaffReports.Visible = false;

    			// Creating a report is offered only on the user's own tab; the staff handler hides
    			// this button.
    			this.createReportButton.Visible = true;
    			Update();
    		}
    	}

    	private void staffReportsLinkButton_Click(object sender, System.EventArgs e)
    	{
    		if (!this.pnlStaffReports.Visible)
    		{
    			this.tdStaffReports.BgColor = TabSelectedColor;
    			this.staffReportsLinkButton.Font.Bold = true;
    			this.pnlStaffReports.Visible = true;

    			this.tdMyReports.BgColor = TabNormalColor;
    			this.myReportsLinkButton.Font.Bold = false;
    			this.pnlMyReports.Visible = false;

    			this.createReportButton.Visible = false;
    			Update();
    		}
    	}

        /// <summary>
        /// An ApplicationException from the business layer is shown in the error row instead of
        /// binding the grid.
        /// </summary>
        public void Update()
    	{
    		string[] authInfo = Global.EllaVioUser.Name.Split( new char[] { ':' } );
    		ExpenseData[] data = null;
    		ArrayList gridData = new ArrayList();
    		DataGrid gridToUse;

			try
			{
				if (this.pnlMyReports.Visible)
				{
					gridToUse = this.gridMyReports;
					data = ExpenseLogic.GetReports(authInfo[0], int.Parse(authInfo[1]), Roles.Employee);
				}
				else
				{
					gridToUse = this.gridStaffReports;

					// Administrator is checked first, so a user holding both roles gets the
					// administrator list.
					if (SecurityLogic.CheckAuthorization(authInfo[0], int.Parse(authInfo[1]), Roles.Administrator))
					{
						//Get all reports
						data = ExpenseLogic.GetReports(authInfo[0], int.Parse(authInfo[1]), Roles.Administrator);
					}
					else if (SecurityLogic.CheckAuthorization(authInfo[0], int.Parse(authInfo[1]), Roles.Supervisor))
					{
						//Get all reports for the supervisor to review
						data = ExpenseLogic.GetReports(authInfo[0], int.Parse(authInfo[1]), Roles.Supervisor);
					}
				}

				gridData.AddRange(ConvertExpenseDisplay(data));

				gridToUse.DataSource = gridData;
				gridToUse.DataBind();
			}
			catch (ApplicationException appEx)
			{
				this.errorLiteral.Text = appEx.Message;
				this.errorRow.Visible = true;
			}
    	}

    	private void gridMyReports_ItemCommand(object source, DataGridCommandEventArgs e)
    	{
    		int expenseID;

    		// Both grids share this handler, and the command name is lowercased so its case
    		// doesn't matter. Cell 0 must hold the report ID: ID 42 on a viewstaffreports command
    		// redirects to AuthorizeReport2.aspx?rid=42. Other commands are ignored.
    		switch (e.CommandName.ToLower())
    		{
    			case "viewmyreports":
    				expenseID = int.Parse(e.Item.Cells[0].Text);
    				Response.Redirect(string.Format(ViewReportUrl, expenseID));
    				break;
    			case "viewstaffreports":
    				expenseID = int.Parse(e.Item.Cells[0].Text);
    				Response.Redirect(string.Format(AuthorizeReportUrl, expenseID));
    				break;
    		}
    	}

		private void createReportButton_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(CreateUpdateUrl);
		}

    	#endregion

    	#region Private (helper) methods

    	/// <summary>
    	/// The staff flag is taken from pnlStaffReports.Visible, so rows built for the staff tab
    	/// put the employee's name in their subject.
    	/// </summary>
    	private ExpenseReportGridDisplay[] ConvertExpenseDisplay(ExpenseData[] expenses)
    	{
    		ArrayList list = new ArrayList();

    		foreach (ExpenseData exp in expenses)
    		{
    			list.Add(new ExpenseReportGridDisplay(exp, pnlStaffReports.Visible));
    		}

    		return (ExpenseReportGridDisplay[]) list.ToArray(typeof(ExpenseReportGridDisplay));
    	}

    	#endregion
    }

	/// <summary>
	/// Used for displaying information in the data grid
	/// </summary>
	class ExpenseReportGridDisplay
	{
		private int id;
		private string subject;
		private string status;

		public int ID
		{
			get{return this.id;}
			set{this.id = value;}
		}

		public string Subject
		{
			get{return this.subject;}
			set{this.subject = value;}
		}

		public string Status
		{
			get{return this.status;}
			set{this.status = value;}
		}

		/// <summary>
		/// Builds the subject as the short date, then for staff rows the employee name, then the
		/// title, each separated by " - ", e.g. "&lt;date&gt; - &lt;employee&gt; - &lt;title&gt;".
		/// Staff rows fetch the report again through GetReport, once per row, to get the name. An
		/// ApplicationException there drops only the name part.
		/// </summary>
		internal ExpenseReportGridDisplay(ExpenseData expense, bool staff)
		{
			id = expense.ID;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(expense.Dates.Submitted.ToString("d")).Append(" - ");
			if (staff)
			{
				try
				{
					string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
					ExpenseData childExpense = ExpenseLogic.GetReport(authInfo[0], int.Parse(authInfo[1]), expense.ID);
					sb.AppendFormat(childExpense.Employee.Name).AppendFormat(" - ");
				}
				catch (ApplicationException){}
			}
			sb.Append(expense.Title);
			this.subject = sb.ToString();
			this.status = expense.Status.StatusText;
		}		
	}
}
