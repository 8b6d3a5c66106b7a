using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// Code behind for Add Title Page
	/// </summary>
	public class AddTitle : System.Web.UI.Page
	{

		/// <summary>
		/// Field names must match the control IDs in the page markup, or the controls are not bound
		/// to these fields.
		/// </summary>
		protected System.Web.UI.WebControls.Button cancelButton;
		protected System.Web.UI.WebControls.Button addButton;
		protected System.Web.UI.WebControls.TextBox textMaxBonus;
		protected System.Web.UI.WebControls.Label labelMaxBonus;
		protected System.Web.UI.WebControls.TextBox textMinBonus;
		protected System.Web.UI.WebControls.Label labelMinBonus;
		/// <summary>
		/// RadioButton1 is the bonus-allowed option and RadioButton2 the no-bonus option;
		/// addButton_Click and both handlers read them that way.
		/// </summary>
		protected System.Web.UI.WebControls.RadioButton RadioButton2;
		protected System.Web.UI.WebControls.RadioButton RadioButton1;
		protected System.Web.UI.WebControls.Label labelBonusAllowed;
		protected System.Web.UI.WebControls.TextBox textMaxBaseSalary;
		protected System.Web.UI.WebControls.Label labelMaxBaseSalary;
		protected System.Web.UI.WebControls.TextBox textMinBaseSalary;
		protected System.Web.UI.WebControls.Label labelMinBaseSalary;
		protected System.Web.UI.WebControls.TextBox textDescription;
		protected System.Web.UI.WebControls.Label labelDescription;
		protected System.Web.UI.WebControls.TextBox textName;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator1;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		/// <summary>
		/// RequiredFieldValidator4/5 and RangeValidator3/4 guard the bonus boxes and are switched
		/// by the radio handlers; the other validators are never switched off here.
		/// </summary>
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator3;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator4;
		protected System.Web.UI.WebControls.Label labelName;


		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the button and radio handlers are
		/// attached before Init is raised and before any postback event fires.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.RadioButton1.CheckedChanged += new System.EventHandler(this.RadioButton1_CheckedChanged);
			this.RadioButton2.CheckedChanged += new System.EventHandler(this.RadioButton2_CheckedChanged);
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		/// <summary>
		/// Handler for when Add button is clicked
		/// </summary>
		private void addButton_Click(object sender, System.EventArgs e)
		{
			//if both textboxes are valid
			if(Page.IsValid)
			{
				//create a title object with dummy id of -1 as this will overwritten by business layer
				ModelLayer.Title title;
				
				//if the bonus radiobutton is selected
				if(RadioButton1.Checked)
				{
					//create a title with bonus range and boolean bonusallowed set to true,
					title = new ModelLayer.Title(-1, textName.Text, textDescription.Text, 
						int.Parse(textMinBaseSalary.Text), int.Parse(textMaxBaseSalary.Text), 
						RadioButton1.Checked, int.Parse(textMinBonus.Text), int.Parse(textMaxBonus.Text));
				}

					//if the no bonus radiobutton is selected, create title with null bonusrange
				else
				{
					// While the no-bonus option is chosen, the bonus boxes and their validators
					// are disabled, so their text may be empty; int.Parse would throw, hence the
					// fixed 0, 0. RadioButton1.Checked is false here, so the title is saved
					// without a bonus.
					title = new ModelLayer.Title(-1, textName.Text, textDescription.Text, 
						int.Parse(textMinBaseSalary.Text), int.Parse(textMaxBaseSalary.Text), 
						RadioButton1.Checked, 0, 0);
				}
						
				//then pass this object to the business layer
				BusinessLayer.TitleLogic.Instance.AddTitle(title, Global.AuthToken, Global.EllaVioUserID);

				//refresh today's titles cache
				BusinessLayer.TitleLogic.Instance.ClearTitlesCache();

				//redirect to titlemaintenance page
				Response.Redirect(HttpUtility.UrlPathEncode("../Title Pages/MaintainTitles.aspx"));
			} // end of if(page.isvalid)
		}//end of addbutton_click

		
		/// <summary>
		/// Handler for when cancel button is clicked
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			//redirect to titlemaintenance page
			Response.Redirect(HttpUtility.UrlPathEncode("../Title Pages/MaintainTitles.aspx"));
		}//end of cancelbutton_click

		
		/// <summary>
		/// Handler when the bonus radio button is clicked
		/// It enables the bonus range textboxes and validators 
		/// </summary>
		private void RadioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			//I enabled/disabled the relevant controls if the respective radiobutton is checked			
			textMinBonus.Enabled = RadioButton1.Checked;
			// A disabled validator doesn't count against Page.IsValid, so an empty bonus range
			// passes only while the bonus option is off.
			textMaxBonus.Enabled = RadioButton1.Checked;

			this.RequiredFieldValidator4.Enabled = RadioButton1.Checked;
			this.RequiredFieldValidator5.Enabled = RadioButton1.Checked;
			this.RangeValidator3.Enabled = RadioButton1.Checked;
			this.RangeValidator4.Enabled = RadioButton1.Checked;
		}

		/// <summary>
		/// Handler when the no bonus radio button is clicked
		/// It disables the bonus range textboxes and validators
		/// </summary>
		private void RadioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			//I enabled/disabled the relevant controls if the respective radiobutton is checked			
			textMinBonus.Enabled = !RadioButton2.Checked;
			// Both handlers can run on the same postback; they set the same controls and agree
			// whenever exactly one option is checked.
			textMaxBonus.Enabled = !RadioButton2.Checked;
			
			this.RequiredFieldValidator4.Enabled = !RadioButton2.Checked;
			this.RequiredFieldValidator5.Enabled = !RadioButton2.Checked;
			this.RangeValidator3.Enabled = !RadioButton2.Checked;
			this.RangeValidator4.Enabled = !RadioButton2.Checked;
		}
	}//end of class
}//end of namespace
