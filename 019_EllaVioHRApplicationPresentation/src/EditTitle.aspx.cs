using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// Code behind for EditTitle Page
	/// </summary>
	public class EditTitle : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label labelMaxBonus;
		protected System.Web.UI.WebControls.Label labelMinBonus;
		/// <summary>
		/// RadioButton1 is the bonus-allowed option and RadioButton2 the no-bonus option, as in
		/// AddTitle.
		/// </summary>
		protected System.Web.UI.WebControls.RadioButton RadioButton2;
		protected System.Web.UI.WebControls.RadioButton RadioButton1;
		protected System.Web.UI.WebControls.Label labelBonusAllowed;
		protected System.Web.UI.WebControls.Label labelMaxBaseSalary;
		protected System.Web.UI.WebControls.Label labelMinBaseSalary;
		protected System.Web.UI.WebControls.Label labelDescription;
		protected System.Web.UI.WebControls.Button cancelButton;
		protected System.Web.UI.WebControls.Button updateButton;
		protected System.Web.UI.WebControls.TextBox textName;
		protected System.Web.UI.WebControls.TextBox textDescription;
		protected System.Web.UI.WebControls.TextBox textMinBaseSalary;
		protected System.Web.UI.WebControls.TextBox textMaxBaseSalary;
		protected System.Web.UI.WebControls.TextBox textMinBonus;
		protected System.Web.UI.WebControls.TextBox textMaxBonus;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator2;
		protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator3;
		/// <summary>
		/// RequiredFieldValidator4/5 and RangeValidator3/4 guard the bonus boxes and follow the
		/// radio buttons; the other validators are never switched off here.
		/// </summary>
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
		protected System.Web.UI.WebControls.RangeValidator RangeValidator4;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
		protected System.Web.UI.WebControls.Label labelName;


		/// <summary>
		/// Binds only on the first request. On postback the boxes keep the user's edits through
		/// view state, and rebinding would overwrite them before updateButton_Click reads them.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// if this page is not being resent as a result of a postback
			if(!IsPostBack)
				BindControls();//Bind the Title details to the controls
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first so handlers are attached before Init is raised.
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
			this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		/// <summary>
		/// This function binds all the controls to the title details with the
		/// passed in titleID which is obtained from the querystring. 
		/// </summary>
		private void BindControls()
		{
			// Request[] searches the query string, form, cookies and server variables. A missing
			// TitleID throws here; a non-numeric one makes int.Parse throw FormatException.
			if(Request["TitleID"] == null)
				throw new NullReferenceException("Cannot resolve the Title ID");

			//store the passed in titleID as the current title id in this business object
			BusinessLayer.TitleLogic.Instance.CurrTitleID = int.Parse(Request["TitleID"]);
			
			//get the Title using this titleID from this business object
			ModelLayer.Title title = BusinessLayer.TitleLogic.Instance.GetTitle(BusinessLayer.TitleLogic.Instance.CurrTitleID);
		
			//members of the Title object are assigned to the various textboxes and radiobuttons
			textName.Text = title.Name;
			textDescription.Text = title.Description;
			textMinBaseSalary.Text = title.MinBaseSalary.ToString();
			textMaxBaseSalary.Text = title.MaxBaseSalary.ToString();
			
			//if the title has bonus allowed
			if(title.BonusAllowed)
			{
				// Setting Checked in code raises no CheckedChanged, so in this branch the bonus
				// boxes and validators keep the enabled state the markup gives them.
				RadioButton1.Checked = true;
				RadioButton2.Checked = false;
				textMinBonus.Text = title.MinBonus.ToString();
				textMaxBonus.Text = title.MaxBonus.ToString();
			}

				//if the title has NO bonus allowed
			else
			{
				RadioButton1.Checked = false;			
				RadioButton2.Checked = true;
				// Called directly because the Checked change above raises no event; it disables
				// the bonus boxes and validators so a title without a bonus can be saved with them
				// empty.
				RadioButton2CheckedChanged();
			}
		}
		

		/// <summary>
		/// Handler for when Update button is clicked. Updates the Title details in the database.
		/// </summary>
		private void updateButton_Click(object sender, System.EventArgs e)
		{
			//if both textboxes are valid
			if(Page.IsValid)
			{
				//create a title object with the current title id
				ModelLayer.Title title;
				
				//if the bonus radiobutton is selected
				if(RadioButton1.Checked)
				{
					//create a title with bonus range and boolean bonusallowed set to true,
					title = new ModelLayer.Title(BusinessLayer.TitleLogic.Instance.CurrTitleID, textName.Text, textDescription.Text, 
						int.Parse(textMinBaseSalary.Text), int.Parse(textMaxBaseSalary.Text), 
						RadioButton1.Checked, int.Parse(textMinBonus.Text), int.Parse(textMaxBonus.Text));
				}

					//if the no bonus radiobutton is selected, create title with null bonusrange
				else
				{
					// CurrTitleID was stored by BindControls on the first request and is read back
					// from TitleLogic.Instance, not from the query string. The bonus boxes may be
					// empty here, so 0, 0 is passed instead of parsing them.
					title = new ModelLayer.Title(BusinessLayer.TitleLogic.Instance.CurrTitleID, textName.Text, textDescription.Text, 
						int.Parse(textMinBaseSalary.Text), int.Parse(textMaxBaseSalary.Text), 
						RadioButton1.Checked, 0, 0);
				}
						
				//then update the title details using the business layer
				BusinessLayer.TitleLogic.Instance.UpdateTitle(title, Global.AuthToken, Global.EllaVioUserID);

				//refresh today's titles cache
				BusinessLayer.TitleLogic.Instance.ClearTitlesCache();

				//redirect to title maintenance page
				Response.Redirect(HttpUtility.UrlPathEncode("../Title Pages/MaintainTitles.aspx"));
			} // end of if(page.isvalid)
		}//end of updatebutton_click


		/// <summary>
		/// Handler for when cancel button is clicked
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			//redirect to titlemaintenance
			Response.Redirect(HttpUtility.UrlPathEncode("../Title Pages/MaintainTitles.aspx"));
		}//end of cancelbutton_click

		
		/// <summary>
		/// Handler when the bonus radio button is clicked
		/// It enables the bonus range textboxes and validators 
		/// </summary>
		private void RadioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton1CheckedChanged();
		}

		/// <summary>
		/// Handler when the no bonus radio button is clicked
		/// It disables the bonus range textboxes and validators
		/// </summary>
		private void RadioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton2CheckedChanged();
		}

		/// <summary>
		/// The bodies are split from the event handlers so BindControls can call the no-bonus
		/// version without event arguments.
		/// </summary>
		private void RadioButton1CheckedChanged()
		{
			//I enabled/disabled the relevant controls if the respective radiobutton is checked			
			textMinBonus.Enabled = RadioButton1.Checked;
			textMaxBonus.Enabled = RadioButton1.Checked;

			// A disabled validator doesn't count against Page.IsValid, so empty bonus boxes pass
			// only while the bonus option is off.
			this.RequiredFieldValidator4.Enabled = RadioButton1.Checked;
			this.RequiredFieldValidator5.Enabled = RadioButton1.Checked;
			this.RangeValidator3.Enabled = RadioButton1.Checked;
			this.RangeValidator4.Enabled = RadioButton1.Checked;
		}

		private void RadioButton2CheckedChanged()
		{
			//I enabled/disabled the relevant controls if the respective radiobutton is checked			
			textMinBonus.Enabled = !RadioButton2.Checked;
			textMaxBonus.Enabled = !RadioButton2.Checked;
			
			this.RequiredFieldValidator4.Enabled = !RadioButton2.Checked;
			this.RequiredFieldValidator5.Enabled = !RadioButton2.Checked;
			this.RangeValidator3.Enabled = !RadioButton2.Checked;
			this.RangeValidator4.Enabled = !RadioButton2.Checked;

		}
	}//end of class
}
