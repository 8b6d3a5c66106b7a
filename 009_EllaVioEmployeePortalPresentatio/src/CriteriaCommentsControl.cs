/*
 * Shows review criteria in a data list and rebuilds them from each row's child controls when they
 * are read. Setting CriteriaItems binds an array to the list without keeping it, and getting it
 * walks the bound rows and reads every field back from its named control, so the result is
 * whatever the user typed. The mode and visibility flags are kept in ViewState so they survive
 * postbacks.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer {
	public class CriteriaCommentsControl : System.Web.UI.UserControl {
		protected System.Web.UI.WebControls.Literal managerCommentsLiteral;
		protected System.Web.UI.WebControls.Literal empCommentsLiteral;
		protected System.Web.UI.WebControls.TextBox criteriaTextBox;
		protected System.Web.UI.WebControls.TextBox managerCommentsTextBox;
		protected System.Web.UI.WebControls.TextBox weightTextBox;
		protected System.Web.UI.WebControls.TextBox ratingTextBox;
		protected System.Web.UI.WebControls.CheckBox forBonusCheckBox;
		protected System.Web.UI.HtmlControls.HtmlTableCell employeeCommentsCol;
		protected System.Web.UI.HtmlControls.HtmlTableCell employeeCommentsColHeader;
		protected System.Web.UI.WebControls.DataList criteriaList;
		protected System.Web.UI.WebControls.TextBox employeeCommentsTextBox;

		public bool ManagerMode {
			get {
				if(ViewState["ManagerMode"] == null)
					return false;

				return (bool)ViewState["ManagerMode"];
			}
			set {
				ViewState["ManagerMode"] = value;
			}
		}

		/// <summary>
		/// Unlike ManagerMode, this flag reads as true until it has been set.
		/// </summary>
		public bool EmployeeMode {
			get {
				if(ViewState["EmployeeMode"] == null)
					return true;

				return (bool)ViewState["EmployeeMode"];
			}
			set {
				ViewState["EmployeeMode"] = value;
			}
		}

		public bool EmployeeCommentsVisible {
			get {
				if(ViewState["EmployeeCommentsVisible"] == null)
					return true;

				return (bool)ViewState["EmployeeCommentsVisible"];
			}
			// The setter also shows or hides the comments literal, but the getter only reads the
			// flag, so the literal changes only when this property is set explicitly.
			set {
				ViewState["EmployeeCommentsVisible"] = value;
				empCommentsLiteral.Visible = value;
			}
		}

		public ItemData[] CriteriaItems {
			get {
				ItemData[] data = new ItemData[criteriaList.Items.Count];

				for(int i = 0; i < criteriaList.Items.Count; i++) {
					DataListItem	item				= criteriaList.Items[i];
					
					data[i]							= new ItemData();

					// ID, weighting and rating go through Int32.Parse, so an empty or non-numeric
					// box throws FormatException instead of yielding zero.
					data[i].ID						= Int32.Parse(((Literal)item.FindControl("criteriaItemID")).Text);
					data[i].Description				= ((TextBox)item.FindControl("criteriaTextBox")).Text;
					data[i].ManagerComments		= ((TextBox)item.FindControl("managerCommentsTextBox")).Text;
					data[i].Weighting				= Int32.Parse(((TextBox)item.FindControl("weightTextBox")).Text);
					data[i].Rating					= Int32.Parse(((TextBox)item.FindControl("ratingTextBox")).Text);
					data[i].BonusItem				= ((CheckBox)item.FindControl("forBonusCheckBox")).Checked;
					data[i].EmployeeComments		= ((TextBox)item.FindControl("employeeCommentsTextBox")).Text;
				}

				return data;
			}
			set {
				// The array is not stored, so the getter has to rebuild the items from the rows,
				// and nothing is returned until rows have been bound.
				criteriaList.DataSource	= value;
				criteriaList.DataBind();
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
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/* Event handlers */
		// handles control load, including initialization
		private void Page_Load(object sender, System.EventArgs e) {
			
		}
	}
}
