/*
 * Lists an expense report's line items in a paged DataGrid. The Items setter wraps each
 * ExpenseItem in an ExpenseLineItemGridItem for ViewState and rebinds the grid, and the getter
 * unwraps them again. The previous and next buttons change the grid's page index and rebind.
 * UpdatePagingControls writes the record range and enables or disables the buttons. A row's
 * "lineitemedit" command raises LineItemClicked with the item's position in the full list.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	public class ExpenseLineItemsControl : System.Web.UI.UserControl
	{
		private const string AddEditLineItemUrl = "/ExpenseReport/pages/AddEditLineItem.aspx?rid={0}&rliid={1}";

		protected System.Web.UI.WebControls.Button previousButton;
		protected System.Web.UI.WebControls.Button nextButton;

		public int ReportID
		{
			get
			{
				// A missing entry reads as -1.
				object o = ViewState["ReportID"];
				if (o == null)
					return -1;
				return (int)o;
			}
			set
			{
				ViewState["ReportID"] = value;
			}
		}

		public ExpenseItem[] Items
		{
			get
			{
				if (ViewState["LineItems"] == null)
					return null;
				// Convert wrapped class back to array of ExpenseItems
				ExpenseLineItemGridItem[] tmpArray = (ExpenseLineItemGridItem[])ViewState["LineItems"];
				ExpenseItem[] lineItems = new ExpenseItem[tmpArray.Length];

				for (int i = 0; i < lineItems.Length; i++)
				{
					lineItems[i] = tmpArray[i].ToExpenseItem();
				}
				return lineItems;
			}
			set
			{
				// Convert to wrapped class for ViewState storage
				if(value != null)
				{
					ExpenseLineItemGridItem[] tmpArray = new ExpenseLineItemGridItem[value.Length];
					for (int i = 0; i < value.Length; i++)
					{
						tmpArray[i] = new ExpenseLineItemGridItem(value[i]);
					}
					ViewState["LineItems"] = tmpArray;
				}

				BindData();
			}
		}

		public bool ReadOnly
		{
			get
			{
				// Unlike the detail controls, this property reads as true when it was never set.
				if (ViewState["ReadOnly"] == null)
					return true;
				return (bool)ViewState["ReadOnly"];
			}
			set
			{
				ViewState["ReadOnly"] = value;
			}
		}

		public event ExpenseLineItemsEventHandler LineItemClicked;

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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lineItemsGrid.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.lineItemsGrid_ItemCommand);
			this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Page_Load(object sender, EventArgs e)
		{
			// The grid is bound only on first load; on later postbacks it redraws from its own
			// view state until the page changes or Items is set.
			if (!IsPostBack)
			{
				BindData();
			}
		}

		protected virtual void OnLineItemClicked(ExpenseLineItemsEventArgs e)
		{
			if (LineItemClicked != null)
			{
				LineItemClicked(this, e);
			}
		}
	
		private void previousButton_Click(object sender, System.EventArgs e)
		{
			// There is no bounds check here; the previous button is disabled on the first page,
			// and the next button on the last, by UpdatePagingControls.
			lineItemsGrid.CurrentPageIndex--;
			BindData();
		}

		private void nextButton_Click(object sender, System.EventArgs e)
		{
			lineItemsGrid.CurrentPageIndex++;
			BindData();
		}

		private void lineItemsGrid_ItemCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// The command name is lowercased so the match ignores case.
			switch (e.CommandName.ToLower())
			{
				case "lineitemedit" :
					// ItemIndex counts rows on the current grid page only; the line item's index
					// counts the rows of the pages before it too.
					OnLineItemClicked(new ExpenseLineItemsEventArgs(lineItemsGrid.CurrentPageIndex * lineItemsGrid.PageSize + e.Item.ItemIndex));
					break;
			}
		}

		private void BindData()
		{
			ExpenseLineItemGridItem[] lineItems = (ExpenseLineItemGridItem[]) ViewState["LineItems"];
			if (lineItems == null)
			{
				lineItems = new ExpenseLineItemGridItem[0];
			}
			lineItemsGrid.DataSource = lineItems;
			lineItemsGrid.DataBind();
			UpdatePagingControls();
		}

		private void UpdatePagingControls()
		{
			ExpenseLineItemGridItem[] lineItems = (ExpenseLineItemGridItem[]) ViewState["LineItems"];
			if (lineItems != null)
			{
				// For example, PageSize 10, page index 1 and 15 items give firstRecord 10; since
				// 20 is more than 15, lastRecord is 15, and the text reads "Records 11-15 of 15".
				int firstRecord = lineItemsGrid.CurrentPageIndex * lineItemsGrid.PageSize;
				int lastRecord;
				if (firstRecord + lineItemsGrid.PageSize > lineItems.Length)
				{
					lastRecord = lineItems.Length;
				}
				else
				{
					lastRecord = firstRecord + lineItemsGrid.PageSize;
				}
				// If the page index points past the data, firstRecord is clamped so it never
				// exceeds lastRecord.
				if (firstRecord > lastRecord)
					firstRecord = lastRecord;
				recordIndexLiteral.Text = "Records " + (firstRecord + 1) + "-" + lastRecord + " of " + lineItems.Length;

				// PageCount comes from the grid's last DataBind, so this runs after binding.
				if (lineItemsGrid.CurrentPageIndex+1 >= lineItemsGrid.PageCount)
				{
					nextButton.Enabled = false;
				}
				else
				{
					nextButton.Enabled = true;
				}

				if (lineItemsGrid.CurrentPageIndex-1 < 0)
				{
					previousButton.Enabled = false;
				}
				else
				{
					previousButton.Enabled = true;
				}
			}
		}

		protected System.Web.UI.WebControls.Literal recordIndexLiteral;
		protected System.Web.UI.WebControls.DataGrid lineItemsGrid;
	}
}
