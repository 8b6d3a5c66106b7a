/*
 * Shows a whole expense report for approval and lets the user approve or decline it with a
 * comment. The report comes from the parent AuthorizeReportControl2's ExpenseData on each access.
 * The first request and each call to Update copy it into the info panel and the line item list.
 * Approval goes through ExpenseLogic.AuthorizeReport and then redirects away. Clicking a line item
 * asks the parent to switch to the single-item view, but only when the user lacks the Supervisor
 * role.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for AuthorizeReportControl.
	/// </summary>
	public class AuthorizeReportControl : System.Web.UI.UserControl
	{
		private const string AuthorizeLineItemUrl = "";

		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.Button editReportButton;
		protected System.Web.UI.WebControls.Button backToListButton;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.TextBox commentsTextBox;
		protected System.Web.UI.WebControls.Button approveButton;
		protected System.Web.UI.WebControls.Button declineButton;
		protected ExpenseInfoControl expenseInfo;
		protected ExpenseLineItemsControl expenseLineItems;


		private ExpenseData ExpenseData
		{
			get
			{
				AuthorizeReportControl2 authorizeReport2 = (AuthorizeReportControl2)this.Parent;
				return authorizeReport2.ExpenseData;
			}
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			this.approveButton.Click += new EventHandler(this.approveButton_Click);
			this.declineButton.Click += new EventHandler(this.declineButton_Click);
			this.backToListButton.Click += new EventHandler(this.backToListButton_Click);
			this.Load += new EventHandler(Page_Load);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Re-subscribed on every request because handlers are not kept between requests.
			expenseLineItems.LineItemClicked +=new ExpenseLineItemsEventHandler(expenseLineItems_LineItemClicked);

			string[] ellaVioUser = (Global.EllaVioUser.Name.Split(':'));
			if (IsPostBack==false)
			{
				try
				{
					// The parent's Load runs before this child's Load, so on the first request the
					// parent has already fetched the report into its ExpenseData.
					ExpenseData expenseData = this.ExpenseData;
					// Managers do not see payments or accounting approval.
					if(SecurityLogic.CheckAuthorization(ellaVioUser[0], int.Parse(ellaVioUser[1]), Roles.Supervisor))
					{
						expenseInfo.PaymentsVisible = false;
						expenseInfo.AccountingApprovedVisible = false;
					}
					expenseInfo.ExpenseData = expenseData;
					expenseLineItems.ReportID = expenseData.ID;
					expenseLineItems.Items = expenseData.Items;
				}
				catch(Exception err)
				{
					// Any exception from the role check or the binding is shown as its message
					// instead of propagating.
					errorLiteral.Text = err.Message;
					errorRow.Visible = true;
				}
			}
		}

		private void approveButton_Click(object sender, System.EventArgs e)
		{
			AuthorizeReport(true);
		}

		private void declineButton_Click(object sender, System.EventArgs e)
		{
			AuthorizeReport(false);
		}

		private void backToListButton_Click(object sender, System.EventArgs e)
		{
			// Leaves without authorizing the report.
			Response.Redirect("/pages/eHR.aspx");
		}

		private void expenseLineItems_LineItemClicked(object sender, ExpenseLineItemsEventArgs e)
		{
			string[] ellaVioUser = (Global.EllaVioUser.Name.Split(':'));
			// Only users without the manager role can open a single line item.
			if(SecurityLogic.CheckAuthorization(ellaVioUser[0], int.Parse(ellaVioUser[1]), Roles.Supervisor)==false)
			{
				AuthorizeReportControl2 authorizeReport2 = (AuthorizeReportControl2)this.Parent;
				authorizeReport2.DisplayLineItem(e.LineItemIndex);
			}
		}

		#region Public Methods
		public void Update()
		{
			ExpenseData expenseData = this.ExpenseData;
			int reportID = ((AuthorizeReportControl2)this.Parent).ReportID;

			expenseInfo.ExpenseData = expenseData;
			expenseLineItems.ReportID = expenseData.ID;
			expenseLineItems.Items = expenseData.Items;
		}
		#endregion

		#region Private methods
		private void AuthorizeReport(bool approved)
		{
			ExpenseData expenseData = this.ExpenseData;

			string[] ellaVioUser = (Global.EllaVioUser.Name.Split(':'));
			try
			{
				// After a successful call, the redirect ends the request by throwing
				// ThreadAbortException. The ApplicationException handler below does not catch it,
				// so the error row appears only when the authorization itself fails.
				ExpenseLogic.AuthorizeReport(ellaVioUser[0], int.Parse(ellaVioUser[1]), expenseData, approved, commentsTextBox.Text);
				Response.Redirect("/pages/eHR.aspx?err=0");
			}
			catch(ApplicationException err)
			{
				// got an application exception from some dependent layer 
				errorLiteral.Text = err.Message;

				// we need to show the error table
				errorRow.Visible = true;
			}
		}
		#endregion

	}
}
