/*
 * Edits a list of review criteria whose array is kept in ViewState and bound to a DataList again
 * each time it is replaced. On every postback, Page_Load copies the typed description, weighting
 * and bonus flag back into the stored items before any button handler runs. Add and delete then
 * build a new array one item longer or shorter and assign it, which stores it and binds it again.
 */
namespace EllaVio.EmployeePortal.PresentationLayer {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	public class CriteriaListControl : System.Web.UI.UserControl {
		protected System.Web.UI.WebControls.TextBox criteriaText;
		protected System.Web.UI.WebControls.TextBox weightTextBox;
		protected System.Web.UI.WebControls.Button deleteButton;
		protected System.Web.UI.WebControls.DataList criteriaList;
		protected System.Web.UI.WebControls.Button addNewCriteriaButton;
		protected System.Web.UI.WebControls.CheckBox forBonusCheckBox;
		
		public ItemData[] CriteriaItems {
			get {
				object o = ViewState["CriteriaItems"];
				if (o == null)
					return null;

				return (ItemData[])o;
			}
			set {
				ViewState["CriteriaItems"]	= value;

				criteriaList.DataSource		= value;
				criteriaList.DataBind();
			}
		}

		public bool ReadOnly {
			get {
				if(ViewState["ReadOnly"] == null)
					return false;

				return (bool)ViewState["ReadOnly"];
			}
			set {
				ViewState["ReadOnly"] = value;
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
			this.criteriaList.ItemCommand += new System.Web.UI.WebControls.DataListCommandEventHandler(this.criteriaList_ItemCommand);
			this.addNewCriteriaButton.Click += new System.EventHandler(this.addNewCriteriaButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e) {
			if(!IsPostBack)
				DataBind();
			else SaveData();
		}

		// Event handlers
		private void addNewCriteriaButton_Click(object sender, System.EventArgs e) {
			// The array is read before SaveData runs, but SaveData updates these same item objects
			// in place, so the copy keeps what was typed.
			ItemData[]	items		= CriteriaItems;
			ItemData[]	newItems	= new ItemData[items.Length + 1];

			SaveData();
			
			items.CopyTo(newItems, 0);

			newItems[newItems.Length - 1]		= new ItemData();
			// An ID of -1 marks a criterion that has not been saved yet.
			newItems[newItems.Length - 1].ID	= -1;
						
			CriteriaItems = newItems;
		}

		private void criteriaList_ItemCommand(object source, System.Web.UI.WebControls.DataListCommandEventArgs e) {
			ItemData[]	items		= CriteriaItems;
			// Drops the row whose command fired. For example, deleting row 1 of 3 copies rows 0
			// and 2 into a two-item array.
			ItemData[]	newItems	= new ItemData[items.Length - 1];

			SaveData();
			
			int		newIndex	= 0;
			for(int itemIndex = 0; itemIndex < items.Length; itemIndex++) {
				if(itemIndex != e.Item.ItemIndex) {
					newItems[newIndex++] = items[itemIndex];
				}
			}
			
			CriteriaItems = newItems;
		}

		// gets the current page into the dataset
		private void SaveData() {
			// Row i of the list is taken to match item i of the stored array, and this holds only
			// while every change goes through the CriteriaItems setter.
			for(int itemIndex = 0; itemIndex < criteriaList.Items.Count; itemIndex++) {
				ItemData		data			= CriteriaItems[itemIndex];
				DataListItem	item			= criteriaList.Items[itemIndex];
				data.Description				= ((TextBox)item.FindControl("criteriaText")).Text;
				int				weighting;
				// TryParse keeps the earlier weighting when the box is empty or not a number, so
				// typing "abc" leaves the stored value as it was.
				if(Int32.TryParse(((TextBox)item.FindControl("weightTextBox")).Text, out weighting))
					data.Weighting				= weighting;
				data.BonusItem					= ((CheckBox)item.FindControl("forBonusCheckBox")).Checked;
			}
		}
	}
}
