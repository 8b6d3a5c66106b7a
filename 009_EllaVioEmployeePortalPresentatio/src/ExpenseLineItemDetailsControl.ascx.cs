/*
 * Edits the line items of one ExpenseData one at a time, keeping the data and the current index in
 * ViewState, where index -1 means a blank new item. Navigation, add-new and any change to the
 * index set ItemsUpdated. PreRender then calls BindData, which fills the form from the current
 * item and runs UpdateControls to show or hide the miles and prepaid rows and set the "Item n of
 * m" text and button states. The update button parses the form into a new ExpenseItem, which is
 * added with AddItem, or into the current item. It then raises LineItemUpdated, while navigation
 * raises LineItemChanged.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	public class ExpenseLineItemDetailsControl : System.Web.UI.UserControl
	{
		/// <summary>
		/// The type ID that the selected drop-down value is compared with, to decide whether the
		/// miles and mileage rate fields apply.
		/// </summary>
		private const int ExpenseTypeMileage = 6;

		/// <summary>
		/// This is a plain field, not ViewState, so it starts false on every request; PreRender
		/// rebinds the form only when something in this request set it.
		/// </summary>
		private bool ItemsUpdated = false;

		protected System.Web.UI.WebControls.Button previousButton;
		protected System.Web.UI.WebControls.Button nextButton;
		protected System.Web.UI.WebControls.TextBox descriptionTextBox;
		protected System.Web.UI.WebControls.TextBox justificationTextBox;
		protected System.Web.UI.WebControls.DropDownList typeDropDown;
		protected System.Web.UI.WebControls.TextBox fromTextBox;
		protected System.Web.UI.WebControls.TextBox daysTextBox;
		protected System.Web.UI.WebControls.TextBox totalTextBox;
		protected System.Web.UI.WebControls.TextBox toTextBox;
		protected System.Web.UI.WebControls.TextBox dailyRateTextBox;
		protected System.Web.UI.WebControls.TextBox groupTextBox;
		protected System.Web.UI.WebControls.CheckBox receiptRequiredCheckBox;
		protected System.Web.UI.WebControls.CheckBox haveReceiptCheckBox;
		protected System.Web.UI.WebControls.CheckBox prepaidCheckBox;
		protected System.Web.UI.WebControls.TextBox milesTextBox;
		protected System.Web.UI.WebControls.TextBox mileageRateTextBox;
		protected System.Web.UI.WebControls.TextBox prepaidAmountTextBox;
		protected System.Web.UI.HtmlControls.HtmlTableRow milesRow;

		/// <summary>
		/// A missing ViewState entry reads as -1, the blank new-item state; the setter also sets
		/// ItemsUpdated so that PreRender redraws the form for the new index.
		/// </summary>
		public int CurrentLineItemIndex
		{
			get
			{
				object o = ViewState["CurrentLineItemIndex"];
				if (o == null)
					return -1;
				return (int)o;
			}
			set
			{
				ViewState["CurrentLineItemIndex"] = value;
				ItemsUpdated = true;
			}
		}

		/// <summary>
		/// The whole ExpenseData is stored in ViewState, so its type has to be serializable for the
		/// page's view state to be saved.
		/// </summary>
		public ExpenseData ExpenseData
		{
			get
			{
				object o = ViewState["ExpenseData"];
				if (o == null)
					return null;
				return (ExpenseData)o;
			}
			set
			{
				ViewState["ExpenseData"] = value;
			}
		}

		public event ExpenseLineItemsEventHandler LineItemChanged;
		public event ExpenseLineItemsEventHandler LineItemUpdated;

		protected System.Web.UI.WebControls.Literal recordIndexLiteral;
		protected System.Web.UI.WebControls.Button addNewButton;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;

		#region " Public Properties "

		/// <summary>
		/// The setter disables every input and hides the update and add buttons; the previous and
		/// next buttons are left alone, so read-only users can still page through items.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				object o = ViewState["ReadOnly"];
				if (o == null)
					return false;
				return (bool)o;
			}
			set
			{
				ViewState["ReadOnly"] = value;
				descriptionTextBox.Enabled = !value;
				justificationTextBox.Enabled = !value;
				fromTextBox.Enabled = !value;
				daysTextBox.Enabled = !value;
				totalTextBox.Enabled = !value;
				toTextBox.Enabled = !value;
				dailyRateTextBox.Enabled = !value;
				groupTextBox.Enabled = !value;
				prepaidAmountTextBox.Enabled = !value;
				receiptRequiredCheckBox.Enabled = !value;
				haveReceiptCheckBox.Enabled = !value;
				prepaidCheckBox.Enabled = !value;
				mileageRateTextBox.Enabled = !value;
				milesTextBox.Enabled = !value;
				typeDropDown.Enabled = !value;
				updateButton.Visible = !value;
				addNewButton.Visible = !value;
			}
		}

		#endregion

		protected System.Web.UI.HtmlControls.HtmlTableRow recordNavRow;
		protected System.Web.UI.WebControls.Button updateButton;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;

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
			this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			this.addNewButton.Click += new System.EventHandler(this.addNewButton_Click);
			this.typeDropDown.SelectedIndexChanged += new System.EventHandler(this.typeDropDown_SelectedIndexChanged);
			this.prepaidCheckBox.CheckedChanged += new System.EventHandler(this.prepaidCheckBox_CheckedChanged);
			this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += new System.EventHandler(this.ExpenseLineItemDetailsControl_PreRender);

		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Types are bound only on the first load; on postbacks the drop-down keeps its items
			// through its own view state.
			if (!IsPostBack)
			{
				try
				{
					// If GetItemTypes throws an ApplicationException, the drop-down stays empty.
					ExpenseType[] expenseTypes = ExpenseLogic.GetItemTypes();
					typeDropDown.DataSource = expenseTypes;
					typeDropDown.DataBind();
				}
				catch (ApplicationException aex)
				{
				}
			}
		}

		protected virtual void OnLineItemChanged(ExpenseLineItemsEventArgs e)
		{
			if (LineItemChanged != null)
			{
				LineItemChanged(this, e);
			}
		}
		protected virtual void OnLineItemUpdated(ExpenseLineItemsEventArgs e)
		{
			if (LineItemUpdated != null)
			{
				LineItemUpdated(this, e);
			}
		}

		private void ExpenseLineItemDetailsControl_PreRender(object sender, System.EventArgs e)
		{
			// Rebinding waits until PreRender, after all postback handlers have run, so the form
			// shows the item that the final index points to.
			if(ItemsUpdated)
			{
				BindData();
			}
		}

		private void prepaidCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateControls();
		}

		private void typeDropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateControls();
		}

		private void addNewButton_Click(object sender, System.EventArgs e)
		{
			// Setting -1 clears the form at PreRender and tells listeners that a new item is being
			// entered.
			CurrentLineItemIndex = -1;
			ItemsUpdated = true;
			OnLineItemChanged(new ExpenseLineItemsEventArgs(CurrentLineItemIndex));
		}

		private void nextButton_Click(object sender, System.EventArgs e)
		{
			MoveNext();
		}

		private void previousButton_Click(object sender, System.EventArgs e)
		{
			MovePrevious();
		}

		private void updateButton_Click(object sender, System.EventArgs e)
		{
			// Page.IsValid reflects the RequiredFieldValidators; on failure the error row is shown
			// and nothing is written.
			if (!Page.IsValid)
			{
				// There was a validation error so do not continue
				errorLiteral.Text = "One or more controls do not have valid values.";
				errorRow.Visible = true;
				return;
			}

			ExpenseItem item;
			// With index -1 a fresh item is created and only added on success below; otherwise the
			// current item in ExpenseData is edited.
			if (this.CurrentLineItemIndex == -1)
			{
				item = new ExpenseItem();
				item.Initialize();
			}
			else
			{
				item = this.ExpenseData.Items[CurrentLineItemIndex];
			}
			try
			{
				item.Description = descriptionTextBox.Text;
				item.Justification = justificationTextBox.Text;
				// Dates and numbers are parsed with the current culture; any parse failure, or a
				// missing drop-down selection, falls into the catch below with the same message.
				item.Dates.From = DateTime.Parse(fromTextBox.Text);
				item.Dates.Days = int.Parse(daysTextBox.Text);
				// The To date and the daily rate are optional: an empty box leaves the item's
				// existing value in place.
				if (toTextBox.Text != "")
				item.Dates.To = DateTime.Parse(toTextBox.Text);
				item.Total = decimal.Parse(totalTextBox.Text);
				if (dailyRateTextBox.Text != "")
					item.DailyRate = decimal.Parse(dailyRateTextBox.Text);
				// The drop-down value holds the type ID as text, and the shown text is copied too
				// so the item carries both.
				item.Type.ID = int.Parse(typeDropDown.SelectedValue);
				item.Type.TypeText = typeDropDown.SelectedItem.Text;
				item.Group = groupTextBox.Text;
				// When prepaid is unchecked, Prepaid is reset to zero.
				if (prepaidCheckBox.Checked)
					item.Prepaid = decimal.Parse(prepaidAmountTextBox.Text);
				else
					item.Prepaid = 0;

				item.Receipts.Required = receiptRequiredCheckBox.Checked;
				item.Receipts.Available = haveReceiptCheckBox.Checked;

				// Miles and rate are read only for the mileage type; for other types the item's
				// mileage values are not touched.
				if (item.Type.ID == ExpenseTypeMileage)
				{
					item.Mileage.Miles = int.Parse(milesTextBox.Text);
					item.Mileage.Rate = decimal.Parse(mileageRateTextBox.Text);
				}

				// AddItem returns the new item's position; storing it as the current index also
				// sets ItemsUpdated, so the form rebinds and shows "Item n of m" for the added
				// item.
				if (this.CurrentLineItemIndex == -1)
					this.CurrentLineItemIndex = this.ExpenseData.AddItem(item);
				OnLineItemUpdated(new ExpenseLineItemsEventArgs(this.CurrentLineItemIndex));
			}
			catch (Exception ex)
			{
				// There was a validation error so do not continue
				errorLiteral.Text = "One or more controls do not have valid values.";
				errorRow.Visible = true;
				return;
			}
		}

		public void MoveNext()
		{
			// From the new-item state, both next and previous jump to the first item (index 0)
			// without raising LineItemChanged.
			if (this.CurrentLineItemIndex == -1)
			{
				this.CurrentLineItemIndex = 0;
				return;
			}

			// The end of the list is detected through the Enabled flag that UpdateControls set on
			// the last render and that survives in view state; on the last item the button is
			// disabled and nothing moves.
			if (nextButton.Enabled)
			{
				this.CurrentLineItemIndex++;
				ItemsUpdated = true;
				OnLineItemChanged(new ExpenseLineItemsEventArgs(this.CurrentLineItemIndex));
			}
		}

		public void MovePrevious()
		{
			if (this.CurrentLineItemIndex == -1)
			{
				this.CurrentLineItemIndex = 0;
				return;
			}
			// As in MoveNext, the disabled previous button at index 0 keeps the index from going
			// below zero.
			if (previousButton.Enabled)
			{
				this.CurrentLineItemIndex--;
				ItemsUpdated = true;
				OnLineItemChanged(new ExpenseLineItemsEventArgs(this.CurrentLineItemIndex));
			}
		}

		private void BindData()
		{
			// A non-negative index shows that item; -1 clears the form for a new item.
			if (CurrentLineItemIndex >= 0)
			{
				PopulateItemControls(this.ExpenseData.Items[CurrentLineItemIndex]);
			}
			else
			{
				PopulateItemControls(null);
			}
			UpdateControls();
		}

		private void PopulateItemControls(ExpenseItem item)
		{
			if (item == null)
			{
				// New Item
				descriptionTextBox.Text = "";
				justificationTextBox.Text = "";
				fromTextBox.Text = "";
				daysTextBox.Text = "";
				totalTextBox.Text = "";
				toTextBox.Text = "";
				dailyRateTextBox.Text = "";
				groupTextBox.Text = "";
				prepaidAmountTextBox.Text = "";
				receiptRequiredCheckBox.Checked = false;
				haveReceiptCheckBox.Checked = false;
				prepaidCheckBox.Checked = false;
				mileageRateTextBox.Text = "";
				milesTextBox.Text = "";
			}
			else
			{
				descriptionTextBox.Text = item.Description;
				justificationTextBox.Text = item.Justification;
				justificationTextBox.Text = item.Justification;
				fromTextBox.Text = item.Dates.From.ToString("d");
				daysTextBox.Text = item.Dates.Days.ToString();
				totalTextBox.Text = item.Total.ToString();
				// DateTime.MinValue means no To date, and it is shown as an empty box, matching
				// the update handler, which skips parsing an empty To.
				toTextBox.Text = (item.Dates.To != DateTime.MinValue) ? item.Dates.To.ToString("d") : "";
				dailyRateTextBox.Text = item.DailyRate.ToString();
				groupTextBox.Text = item.Group;

				if (item.Receipts.Required)
					receiptRequiredCheckBox.Checked = true;
				else
					receiptRequiredCheckBox.Checked = false;

				if (item.Receipts.Available)
					haveReceiptCheckBox.Checked = true;
				else
					haveReceiptCheckBox.Checked = false;
				
				// A positive Prepaid ticks the box; this mirrors the update handler, which stores
				// 0 when the box is unchecked.
				if (item.Prepaid > 0)
				{
					prepaidCheckBox.Checked = true;
					prepaidAmountTextBox.Text = item.Prepaid.ToString();
				}
				else
				{
					prepaidCheckBox.Checked = false;
					prepaidAmountTextBox.Text = "";
				}
				

				// Mileage fields are filled only for the mileage type and cleared otherwise, so
				// values left from a previous item do not show.
				if (item.Type.ID == ExpenseTypeMileage)
				{
					milesTextBox.Text = item.Mileage.Miles.ToString();
					mileageRateTextBox.Text = item.Mileage.Rate.ToString();
				}
				else
				{
					milesTextBox.Text = "";
					mileageRateTextBox.Text = "";
				}

				// Find the right type in the drop down
				int i;
				// The loop selects the drop-down entry whose value matches the item's type ID; if
				// none matches, the current selection stays.
				for (i = 0; i < typeDropDown.Items.Count; i++)
				{
					if (int.Parse(typeDropDown.Items[i].Value) == item.Type.ID)
					{
						typeDropDown.SelectedIndex = i;
						break;
					}
				}

			}
		}

		private void UpdateControls()
		{
			// The miles row is shown only for the mileage type, and the prepaid row only while the
			// prepaid box is ticked; both handlers call this method so the rows follow the user's
			// choice.
			if (int.Parse(typeDropDown.SelectedItem.Value) == ExpenseTypeMileage)
			{
				milesRow.Visible = true;
			}
			else
			{
				milesRow.Visible = false;
			}

			if (prepaidCheckBox.Checked == true)
			{
				prepaidRow.Visible = true;
			}
			else
			{
				prepaidRow.Visible = false;
			}


			if (CurrentLineItemIndex != -1)
			{
				// For example, index 2 with 5 items shows "Item 3 of 5" with both buttons enabled;
				// index 4 disables next, and index 0 disables previous.
				recordIndexLiteral.Text = string.Format("Item {0} of {1}", CurrentLineItemIndex + 1, ExpenseData.Items.Length);

				if (CurrentLineItemIndex == ExpenseData.Items.Length - 1)
				{
					nextButton.Enabled = false;
				}
				else
				{
					nextButton.Enabled = true;
				}

				if (CurrentLineItemIndex == 0)
				{
					previousButton.Enabled = false;
				}
				else
				{
					previousButton.Enabled = true;
				}
			}
			else
			{
				// In the new-item state there is no position to show, so both navigation buttons
				// are disabled.
				recordIndexLiteral.Text = "";
				nextButton.Enabled = false;
				previousButton.Enabled = false;
			}
		}

		protected System.Web.UI.HtmlControls.HtmlTableRow prepaidRow;

	}

}
