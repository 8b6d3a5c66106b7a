/*
 * Lets a reviewer approve or decline one expense line item of the report held by the parent
 * AuthorizeReportControl2. The item shown is the nested details control's CurrentLineItemIndex.
 * The receipt check box and the prepaid adjustment fields are applied to that item in the parent's
 * ExpenseData. The ItemsUpdated flag is raised by index changes, button clicks or the details
 * control's LineItemChanged event; it decides whether PreRender rebinds the receipt and adjustment
 * controls and the info panel, and otherwise only the details control gets the data again.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for AuthorizeLineItemControl.
	/// </summary>
	public class AuthorizeLineItemControl : System.Web.UI.UserControl
	{
		private const int StatusCreatedID = 1;
		private const int StatusSavedID = 2;
		private const int StatusDeclinedID = 6;

		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.Literal titleLiteral;
		protected System.Web.UI.WebControls.Literal purposeLiteral;
		protected System.Web.UI.WebControls.Button previousButton;
		protected System.Web.UI.WebControls.Button nextButton;
		protected System.Web.UI.WebControls.Button addNewButton;
		protected System.Web.UI.WebControls.Button cancelButton;
		protected System.Web.UI.WebControls.DropDownList Dropdownlist1;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.Button approveButton;
		protected System.Web.UI.WebControls.CheckBox receiptVerifiedCheckBox;
		protected System.Web.UI.WebControls.TextBox adjustmentTextBox;
		protected System.Web.UI.WebControls.TextBox reasonTextBox;
		protected System.Web.UI.WebControls.Button approveNextButton;
		protected System.Web.UI.WebControls.Button declineButton;
		protected ExpenseLineItemDetailsControl expenseLineItemDetails;
		protected System.Web.UI.HtmlControls.HtmlTable prepaidAdjustmentTable;
		protected System.Web.UI.WebControls.Button backToReport;
		protected ExpenseInfoControl expenseInfo;

		/// <summary>
		/// Held only for the current request, so it starts false on every postback.
		/// </summary>
		private bool ItemsUpdated = false;


		/// <summary>
		/// Setting the index also marks the view for rebinding in PreRender.
		/// </summary>
		public int LineItemIndex
		{
			get { return expenseLineItemDetails.CurrentLineItemIndex; }
			set 
			{ 
				expenseLineItemDetails.CurrentLineItemIndex = value;
				ItemsUpdated = true;
			}
		}

		private ExpenseData ExpenseData
		{
			get
			{
				AuthorizeReportControl2 authorizeReport = (AuthorizeReportControl2)this.Parent;
				return authorizeReport.ExpenseData;
			}
		}


		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			this.approveButton.Click += new System.EventHandler(this.approveButton_Click);
			this.approveNextButton.Click += new System.EventHandler(this.approveNextButton_Click);
			this.declineButton.Click += new System.EventHandler(this.declineButton_Click);
			this.backToReport.Click += new System.EventHandler(this.backToReport_Click);
			this.Load += new EventHandler(Page_Load);
			this.PreRender += new EventHandler(AuthorizeLineItemControl_PreRender);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Re-subscribed on each load because handlers do not persist between requests.
			expenseLineItemDetails.LineItemChanged +=new ExpenseLineItemsEventHandler(expenseLineItemDetails_LineItemChanged);
		}

		private void AuthorizeLineItemControl_PreRender(object sender, EventArgs e)
		{
			// The details control is given the data on every request, whether or not a rebind
			// follows.
			expenseLineItemDetails.ExpenseData = ExpenseData;
			if(ItemsUpdated)
			{
				BindData();
			}
		}

		private void approveButton_Click(object sender, System.EventArgs e)
		{
			ItemsUpdated = true;
			ApproveItem(true);
		}

		private void approveNextButton_Click(object sender, System.EventArgs e)
		{
			ItemsUpdated = true;
			// ApproveItem hides the error row first, so a visible row after this call can only
			// come from this approval's rejected adjustment.
			ApproveItem(true);
			// The current item is approved before moving, so the move does not change which item
			// was approved. An item that could not be approved stays in view with its error.
			if(!errorRow.Visible)
				expenseLineItemDetails.MoveNext();
		}


		private void declineButton_Click(object sender, System.EventArgs e)
		{
			ItemsUpdated = true;
			ApproveItem(false);
		}

		private void backToReport_Click(object sender, EventArgs e)
		{
			AuthorizeReportControl2 authorizeReport = (AuthorizeReportControl2)this.Parent;
			authorizeReport.DisplayReport(true);
		}


		private void expenseLineItemDetails_LineItemChanged(object sender, ExpenseLineItemsEventArgs e)
		{
			ItemsUpdated = true;
		}

		/// <summary>
		/// Works on the item at LineItemIndex, which must lie within ExpenseData.Items. Approved is
		/// written only after the adjustment passes, and a decline also needs a valid adjustment
		/// when Prepaid is above zero. Example: with Prepaid 25, the text "abc" shows the error and
		/// leaves Approved unchanged, while "-5" sets Adjustment to -5, stores the reason and then
		/// sets Approved.
		/// </summary>
		private void ApproveItem(bool approved)
		{
			ExpenseItem item = ExpenseData.Items[LineItemIndex];
			errorRow.Visible = false;
			// Check if receipts are required to approve the item
			if(item.Receipts.Required)
			{
				// Verified is written only when receipts are required, so the box has no effect on
				// other items.
				item.Receipts.Verified = receiptVerifiedCheckBox.Checked;
			}
			if(item.Prepaid > Decimal.Zero)
			{
				// An empty or non-numeric adjustment leaves the item neither approved nor declined.
				decimal adjustment;
				if(!decimal.TryParse(adjustmentTextBox.Text, out adjustment))
				{
					errorLiteral.Text = "Invalid adjustment amount.";
					errorRow.Visible = true;
					return;
				}
				item.Adjustment = adjustment;
				item.AdjustmentReason = reasonTextBox.Text;
			}
			item.Approved = approved;
		}

		private void BindData()
		{
			int itemIndex = LineItemIndex;
			ExpenseData expenseData = ExpenseData;
			ExpenseItem expenseItem = expenseData.Items[itemIndex];

			// UpdateControls reads LineItemIndex again, so the index must already point at a valid
			// item.
			UpdateControls();
			expenseInfo.ExpenseData = expenseData;
			expenseLineItemDetails.ExpenseData = expenseData;

		}

		/// <summary>
		/// The check box state and the table's visibility follow the same conditions that
		/// ApproveItem uses when it reads these fields.
		/// </summary>
		private void UpdateControls()
		{
			int itemIndex = LineItemIndex;
			ExpenseData expenseData = ExpenseData;
			ExpenseItem expenseItem = expenseData.Items[itemIndex];

			// Receipt Section
			if(expenseItem.Receipts.Required)
			{
				receiptVerifiedCheckBox.Enabled = true;
			}
			else
			{
				receiptVerifiedCheckBox.Enabled = false;
			}

			// Prepaid Adjustment Section
			if(expenseItem.Prepaid > Decimal.Zero)
			{
				prepaidAdjustmentTable.Visible = true;
			}
			else
			{
				prepaidAdjustmentTable.Visible = false;
			}
		}
	}
}
