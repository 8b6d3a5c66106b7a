using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Text;

namespace EllaVio.HRApplication.PresentationLayer.Title_Pages
{
	/// <summary>
	/// Code behind for ViewTitle Page
	/// </summary>
	public class ViewTitle : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button buttonDelete;
		protected System.Web.UI.WebControls.RadioButton RadioButton1;
		protected System.Web.UI.WebControls.RadioButton RadioButton2;
		protected System.Web.UI.WebControls.Label labelName;
		protected System.Web.UI.WebControls.Label labelName1;
		protected System.Web.UI.WebControls.Label labelDescription;
		protected System.Web.UI.WebControls.Label labelDescription1;
		protected System.Web.UI.WebControls.Label labelMinBaseSalary;
		protected System.Web.UI.WebControls.Label labelMinBaseSalary1;
		protected System.Web.UI.WebControls.Label labelMaxBaseSalary;
		protected System.Web.UI.WebControls.Label labelMaxBaseSalary1;
		protected System.Web.UI.WebControls.Label labelBonusAllowed;
		protected System.Web.UI.WebControls.Label labelMinBonus;
		protected System.Web.UI.WebControls.Label labelMinBonus1;
		protected System.Web.UI.WebControls.Label labelMaxBonus;
		protected System.Web.UI.WebControls.Label labelMaxBonus1;
		protected System.Web.UI.WebControls.Button buttonBack;

		/// <summary>
		/// Label text set on the first load survives postbacks through view state;
		/// buttonDelete_Click relies on this for labelName1.Text.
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
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		/// <summary>
		/// This function binds the passed in titleID which is obtained from the querystring 
		/// and displays all the title details. 
		/// </summary>
		private void BindControls()
		{
			// A missing TitleID throws; a non-numeric one makes int.Parse throw FormatException.
			// The ID is kept in TitleLogic.Instance because the delete postback doesn't read the
			// query string.
			if(Request["TitleID"] == null)
				throw new System.NullReferenceException("Cannot resolve the Title ID");

			//store the passed in titleID as the current title id in the business state object
			BusinessLayer.TitleLogic.Instance.CurrTitleID = int.Parse(Request["TitleID"]);
			
			//get the Title using this titleID from this business object
			ModelLayer.Title title = BusinessLayer.TitleLogic.Instance.GetTitle(BusinessLayer.TitleLogic.Instance.CurrTitleID);
		
			//members of the Title object are assigned to the various labels
			labelName1.Text = title.Name;
			labelDescription1.Text = title.Description;
			labelMinBaseSalary1.Text = title.MinBaseSalary.ToString();
			labelMaxBaseSalary1.Text = title.MaxBaseSalary.ToString();

			//if the title has bonus allowed
			if(title.BonusAllowed)
			{
				RadioButton1.Checked = true;
				labelMinBonus1.Text = title.MinBonus.ToString();
				labelMaxBonus1.Text = title.MaxBonus.ToString();
			}

				//if the title has NO bonus allowed
			else
			{
				// Without a bonus the bonus value labels stay empty and are disabled along with
				// their captions.
				RadioButton2.Checked = true;
				labelMinBonus.Enabled= false;
				labelMaxBonus.Enabled = false;
				labelMinBonus1.Enabled = false;
				labelMaxBonus1.Enabled = false;
			}
		}

		/// <summary>
		/// Event handler for Back button click
		/// </summary>
		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			//redirect to title maintenance page
			Response.Redirect(HttpUtility.UrlPathEncode("../Title Pages/MaintainTitles.aspx"));	
		}//end of buttonBack_Click


		/// <summary>
		/// Event handler for Delete button click
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			// delete the title, if successful , display maintain title page
			bool success = BusinessLayer.TitleLogic.Instance.DeleteTitle(BusinessLayer.TitleLogic.Instance.CurrTitleID, Global.AuthToken, Global.EllaVioUserID);
			// False means the delete was refused; the cache is left alone and the user is sent to
			// the error page.
			if(success)
			{
				//refresh today's titles cache
				BusinessLayer.TitleLogic.Instance.ClearTitlesCache();
				
				//redirect to title maintenance page
				Response.Redirect(HttpUtility.UrlPathEncode("../Title Pages/MaintainTitles.aspx"));
			}
				//else display error page passing name and error message/type in querystring
			else
			{
				// "~" resolves against the application root, so the path works from this nested
				// folder.
				StringBuilder bl = new StringBuilder();
				bl.Append("~/DeletionError.aspx?");
				bl.Append("Name=");
				// The name goes into the query string as shown; DeletionError HTML-encodes it
				// before display.
				bl.Append(labelName1.Text);
				bl.Append("&");
				bl.Append("ErrorType=");
				// ErrorType must match a case in DeletionError to get the title message.
				// GlobalConsts resolves through the enclosing PresentationLayer namespace.
				bl.Append(GlobalConsts.TitleErrorCode);
				
				//redirect to unbale to delete title page
				Response.Redirect(HttpUtility.UrlPathEncode(bl.ToString()));	
			}

		}//end of buttonDelete_Click
	}//end of class
}
