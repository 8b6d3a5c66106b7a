using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer {
	/// <summary>
	/// Step of the expense flow that lists card transactions for a date range and adds the ticked
	/// ones as line items. It must sit directly inside a CreateUpdateReportControl2, because Parent
	/// is cast to that type throughout.
	/// </summary>
	public class ChooseTransactionsControl : System.Web.UI.UserControl {
		internal const int ExpenseTypeUnknown = 1;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.Button refreshButton;
		protected System.Web.UI.WebControls.DataGrid transactionsGrid;
		protected System.Web.UI.WebControls.Button previousButton;
		protected System.Web.UI.WebControls.Button nextButton;
		protected System.Web.UI.WebControls.Button chooseSelectedButton;
		protected System.Web.UI.WebControls.Button cancelButton;
		protected System.Web.UI.WebControls.TextBox fromTextBox;
		protected System.Web.UI.WebControls.TextBox toTextBox;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected ExpenseInfoControl expenseInfo;

		/// <summary>
		/// The last loaded batch is kept in ViewState so that paging and "Choose Selected" on
		/// postback see the same rows the grid was bound to.
		/// </summary>
		private TransactionData[] Transactions {
			get {
				object o = ViewState["Transactions"];
				if (o == null) return null;

				return (TransactionData[])o;
			}
			set {
				ViewState["Transactions"] = value;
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
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			this.chooseSelectedButton.Click += new System.EventHandler(this.chooseSelectedButton_Click);
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += new System.EventHandler(this.ChooseTransactionsControl_PreRender);

		}
		#endregion

		/* Event handlers */

		// handles control load, including initialization
		private void Page_Load(object sender, System.EventArgs e) {
			if(!IsPostBack) {
				LoadTransactions();

				BindData();
			}
		}

		// handles control pre render
		private void ChooseTransactionsControl_PreRender(object sender, System.EventArgs e) {
			// This runs on every request, so the summary follows any title or purpose changes the
			// parent holds.
			expenseInfo.ExpenseData = ((CreateUpdateReportControl2)Parent).ExpenseData;
		}

		// handles the "Previous" button click
		private void previousButton_Click(object sender, System.EventArgs e) {
			// There is no lower bound here. UpdatePagingControls disables Previous on the first
			// page, which keeps the index from going below zero.
			transactionsGrid.CurrentPageIndex--;

			BindData();
		}

		// handles the "Next" button click
		private void nextButton_Click(object sender, System.EventArgs e) {
			transactionsGrid.CurrentPageIndex++;
			
			BindData();
		}

		// handles the "Refresh" button click
		private void refreshButton_Click(object sender, System.EventArgs e) {
			// A new range starts again at its first page.
			transactionsGrid.CurrentPageIndex = 0;
			LoadTransactions();

			BindData();
		}

		// handles the "Cancel" button click
		private void cancelButton_Click(object sender, System.EventArgs e) {
			((CreateUpdateReportControl2)Parent).DisplayCreateUpdate(false);
		}

		// handles the "Choose Selected" button click
		private void chooseSelectedButton_Click(object sender, System.EventArgs e) {
			// Grid row i of the current page is the transaction after the rows of the pages before it.
			TransactionData[] t = Transactions;
			ExpenseData	er = ((CreateUpdateReportControl2)Parent).ExpenseData;

			// Only rows on the current grid page are visited, so ticks on other pages are never
			// read.
			for(int i = 0; i < transactionsGrid.Items.Count; i++) {
				CheckBox c = (CheckBox)transactionsGrid.Items[i].FindControl("includeCheckBox");

				if(c.Checked) {
					// Each ticked row adds a new item. Choosing the same transaction twice adds it
					// twice.
					er.AddItem(ConvertTransaction(t[transactionsGrid.CurrentPageIndex * transactionsGrid.PageSize + i]));
				}
			}

			((CreateUpdateReportControl2)Parent).DisplayCreateUpdate(true);
		}


		/* Data retrieval methods */
		private void BindData() {
			// bind the transactions list to the data grid
			transactionsGrid.DataSource = Transactions;
			transactionsGrid.DataBind();

			UpdatePagingControls();
		}

		// load the next batch of transactions
		private void LoadTransactions() {
			// The list is reset to empty before parsing, so a bad date or a failed lookup leaves
			// an empty grid rather than the old rows.
			try {
				expenseInfo.ExpenseData = ((CreateUpdateReportControl2)Parent).ExpenseData;
				Transactions = new TransactionData[0];

				// If either date box is blank, nothing is fetched and the grid shows no rows, with
				// no error.
				if(fromTextBox.Text != "" && toTextBox.Text != "") {
					DateTime	from		= DateTime.Parse(fromTextBox.Text);
					DateTime	to			= DateTime.Parse(toTextBox.Text);

					// The user name is expected in the form "name:id". Without a colon, pieces[1]
					// throws IndexOutOfRangeException, which is not caught here.
					string[]	pieces		= Global.EllaVioUser.Name.Split(':');
					string		userName	= pieces[0];
					int			userID		= Int32.Parse(pieces[1]);
					TransactionData[] t		= ExpenseLogic.GetTransactions(userName, userID, from, to);

					Transactions = t;
				}
			}
			catch(ArgumentOutOfRangeException) {
				// Both catches show the same message for an unparsable or out-of-range date.
				errorLiteral.Text = "Please specify valid dates.";
				errorRow.Visible = true;
			}
			catch(FormatException) {
				errorLiteral.Text = "Please specify valid dates.";
				errorRow.Visible = true;
			}
			catch(ApplicationException ax) {
				errorLiteral.Text = ax.Message;
				errorRow.Visible = true;
			}
		}

		private void UpdatePagingControls() {
			TransactionData[] transactions = Transactions;
			// For example, page 2 with PageSize 10 gives first = 20, and with 25 rows last becomes
			// 25. The values of first and last are not used after they are computed.
			int		first = transactionsGrid.CurrentPageIndex * transactionsGrid.PageSize;
			int		last;
			
			if(first + transactionsGrid.PageSize > transactions.Length)
				last = transactions.Length;
			else
				last = first + transactionsGrid.PageSize;
			
			if(first > last)
				first = last;
			
			// Next is disabled on the last page, and also when PageCount is 0 because there are no
			// rows.
			if(transactionsGrid.CurrentPageIndex + 1 >= transactionsGrid.PageCount)
				nextButton.Enabled = false;
			else
				nextButton.Enabled = true;

			if(transactionsGrid.CurrentPageIndex - 1 < 0)
				previousButton.Enabled = false;
			else
				previousButton.Enabled = true;
		}

		// convert a credit card transaction to an expense item
		private ExpenseItem ConvertTransaction(TransactionData txn) {
			ExpenseItem er = new ExpenseItem();
			er.Initialize();

			er.Total = txn.Amount;
			er.Dates.From = txn.Date;
			er.Description = txn.Description;
			er.ID = 0;
			// A transaction carries no expense category, so the item gets the placeholder type
			// ExpenseTypeUnknown (1). The user can change it later.
			er.Type.ID = ExpenseTypeUnknown;
			er.Dates.To = DateTime.MinValue;	// since the end date is unknown
			er.Dates.Days = 0;
			er.Justification = "";
			er.Receipts.Required = false;
			// Card transactions count as having their receipt available, and no receipt is
			// demanded.
			er.Receipts.Available = true;

			return er;
		}
	}
}
