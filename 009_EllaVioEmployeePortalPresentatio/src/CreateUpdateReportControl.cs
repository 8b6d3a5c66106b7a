using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer {
	/// <summary>
	/// Report header view of the expense flow. Its data lives in the parent
	/// CreateUpdateReportControl2's ViewState, not in this control.
	/// </summary>
	public class CreateUpdateReportControl : System.Web.UI.UserControl {
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.Button backToListButton;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected ExpenseInfoControl expenseInfo;
		protected System.Web.UI.WebControls.Literal controlTitleLiteral;
		protected System.Web.UI.WebControls.Button submitReportButton;
		protected System.Web.UI.WebControls.Button saveReportButton;
		protected System.Web.UI.WebControls.Button useCCTransactionButton;
		protected System.Web.UI.WebControls.Button addNewItemButton;
		protected ExpenseLineItemsControl expenseLineItems;

		/* Web Form Designer generated code */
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
			this.submitReportButton.Click += new System.EventHandler(this.submitReportButton_Click);
			this.saveReportButton.Click += new System.EventHandler(this.saveReportButton_Click);
			this.useCCTransactionButton.Click += new System.EventHandler(this.useCCTransactionButton_Click);
			this.addNewItemButton.Click += new System.EventHandler(this.addNewItemButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		// handles control load, including initialization
		private void Page_Load(object sender, System.EventArgs e) {
			// The handler is attached on every load, because event subscriptions do not survive a
			// postback.
			expenseLineItems.LineItemClicked			+= new ExpenseLineItemsEventHandler(this.expenseLineItems_GridItemClicked);
		}

		// handles the "Submit" button click
		private void submitReportButton_Click(object sender, System.EventArgs e) {
			// Header fields are copied into the shared ExpenseData before each action. Otherwise,
			// edits made since the last step would be lost.
			UpdateData();

			string[] pieces				= Global.EllaVioUser.Name.Split(':');
			string	userName			= pieces[0];
			ExpenseData er			= ((CreateUpdateReportControl2)Parent).ExpenseData;
			
			try {
				ExpenseLogic.SubmitReport(userName, Int32.Parse(pieces[1]), er);
			
				// The redirect happens only after a successful call. An ApplicationException keeps
				// the user on the form.
				Response.Redirect("/pages/eHR.aspx?err=0");
			}
			catch(ApplicationException ex) {
				errorLiteral.Text = ex.Message;
				errorRow.Visible = true;
			}
		}

		// handles the "Save" button click
		private void saveReportButton_Click(object sender, System.EventArgs e) {
			UpdateData();

			string[] pieces				= Global.EllaVioUser.Name.Split(':');
			string	userName			= pieces[0];
			ExpenseData er			= ((CreateUpdateReportControl2)Parent).ExpenseData;
			
			try {
				ExpenseLogic.SaveReport(userName, Int32.Parse(pieces[1]), er);

				Response.Redirect("/pages/eHR.aspx?err=0");
			}
			catch(ApplicationException ex) {
				errorLiteral.Text = ex.Message;
				errorRow.Visible = true;
			}
		}

		// handles the "Add New Item" button click
		private void addNewItemButton_Click(object sender, System.EventArgs e) {
			// The value -1 tells the parent to open an empty line item rather than edit an
			// existing one.
			UpdateData();

			((CreateUpdateReportControl2)Parent).DisplayAddEditLineItem(-1);
		}

		// handles the "Use Transactions" button click
		private void useCCTransactionButton_Click(object sender, System.EventArgs e) {
			UpdateData();

			((CreateUpdateReportControl2)Parent).DisplayChooseTransactions();
		}

		private void expenseLineItems_GridItemClicked(object sender, ExpenseLineItemsEventArgs e) {
			UpdateData();

			((CreateUpdateReportControl2)Parent).DisplayAddEditLineItem(e.LineItemIndex);
		}

		// Called to initialize the control to display the currently stored data
		public void Update() {
			ExpenseData	er = ((CreateUpdateReportControl2)Parent).ExpenseData;
			int reportID = ((CreateUpdateReportControl2)Parent).ReportID;

			if(reportID != -1) {
				controlTitleLiteral.Text = "Update Report";
			}
			else {
				controlTitleLiteral.Text = "Create Report";
			}

			expenseInfo.ExpenseData = er;
			// The grid is given the report's stored ID, which is separate from the parent's
			// ReportID taken from the query string.
			expenseLineItems.ReportID = er.ID;
			expenseLineItems.Items = er.Items;
		}

		// get data from the text boxes and stores it
		private void UpdateData() {
			ExpenseData	er = ((CreateUpdateReportControl2)Parent).ExpenseData;
			ExpenseData	info = expenseInfo.ExpenseData;

			// Only Title and Purpose are taken from the info control. Other header fields in
			// ExpenseData are left as they were.
			er.Title	= info.Title;
			er.Purpose	= info.Purpose;
		}
	}
}
