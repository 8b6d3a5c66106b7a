/*
 * Hosts the line-item editor for a report that is being created or updated. The report's
 * ExpenseData is read from the parent CreateUpdateReportControl2 on every access and handed to the
 * nested ExpenseLineItemDetailsControl, which does the editing. The parent picks the item through
 * NewItem or ExistingItem. When the details control raises LineItemUpdated, the edited item is
 * copied back into the parent's report, and each PreRender rebinds the title, purpose and details
 * from that data.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for AddEditLineItemControl.
	/// </summary>
	public class AddEditLineItemControl : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.Literal titleLiteral;
		protected System.Web.UI.WebControls.Literal purposeLiteral;
		protected System.Web.UI.WebControls.DropDownList Dropdownlist1;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.Button backToReport;
		protected ExpenseLineItemDetailsControl expenseLineItemDetails;


		public int ReportLineItemIndex
		{
			get {return expenseLineItemDetails.CurrentLineItemIndex; }
			set { expenseLineItemDetails.CurrentLineItemIndex = value; }
		}

		/// <summary>
		/// The control must sit directly inside a CreateUpdateReportControl2, or the cast throws
		/// InvalidCastException.
		/// </summary>
		private ExpenseData ExpenseData
		{
			get
			{
				CreateUpdateReportControl2 createUpdateReport = (CreateUpdateReportControl2)this.Parent;
				return createUpdateReport.ExpenseData;
			}
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			this.backToReport.Click += new System.EventHandler(this.backToReport_Click);
			this.Load += new EventHandler(Page_Load);
			this.PreRender += new EventHandler(AddEditLineItemControl_PreRender);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Event handlers are not kept between requests, so this subscription is made again on
			// every load. Load runs before the details control raises its postback events, so the
			// handler is in place when they fire.
			expenseLineItemDetails.LineItemUpdated += new ExpenseLineItemsEventHandler(expenseLineItemDetails_LineItemUpdated);
		}

		private void AddEditLineItemControl_PreRender(object sender, EventArgs e)
		{
			BindData();
		}

		private void expenseLineItemDetails_LineItemUpdated(object sender, ExpenseLineItemsEventArgs e)
		{
			int index = e.LineItemIndex;
			ExpenseItem item = expenseLineItemDetails.ExpenseData.Items[index];
			// An index past the end means a new item. With 3 items, index 3 is appended through
			// AddItem, while index 1 replaces the second item in place.
			if (index >= ExpenseData.Items.Length)
			{
				ExpenseData.AddItem(item);
			}
			else
			{
				ExpenseData.Items[index] = item;
			}
			BindData();

			// we need to show the error table
			errorLiteral.Text = "Successfully saved item.";
			errorRow.Visible = true;
		}

		private void backToReport_Click(object sender, EventArgs e)
		{
			CreateUpdateReportControl2 createUpdateReport = (CreateUpdateReportControl2)this.Parent;
			createUpdateReport.DisplayCreateUpdate(true);
		}

		private void BindData()
		{
			expenseLineItemDetails.ExpenseData = ExpenseData;
			titleLiteral.Text = ExpenseData.Title;
			purposeLiteral.Text = ExpenseData.Purpose;
		}

		#region Public Methods
		public void NewItem()
		{
			expenseLineItemDetails.ExpenseData = ExpenseData;
			// -1 tells the details control that no existing item is selected.
			expenseLineItemDetails.CurrentLineItemIndex = -1;
		}

		public void ExistingItem(int itemIndex)
		{
			expenseLineItemDetails.ExpenseData = ExpenseData;
			expenseLineItemDetails.CurrentLineItemIndex = itemIndex;
		}
		#endregion
	}
}
