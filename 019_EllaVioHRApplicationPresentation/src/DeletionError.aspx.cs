using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// Code behind for the Deletion error Page
	/// </summary>
	public class DeletionError : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label textErrorMessage;

		
		/// <summary>
		/// Private class with global messages
		/// </summary>
		private class Consts
		{
			/// <summary>
			/// Each message has one {0} slot, filled with the HTML-encoded name.
			/// </summary>
			public const string DeptErrorMessage = 
				"The Department '{0}' cannot be removed. Please make sure that there are no employees or departments that still belong to this department";
			public const string TitleErrorMessage = 
				"The Title '{0}' cannot be removed. Please make sure that there are no employees that have this title";
			public const string EmployeeErrorMessage =
				"The Employee '{0}' cannot be removed. Please make sure that this employee is not a department manager or contact or another employee's manager";
			public const string EmployeeViewErrorMessage = 
				"The Employee '{0}' cannot be viewed/modified. He has not been added to the Security System store yet";
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// if this page is not being resent as a result of a postback
			if(!IsPostBack)
			{
				// Runs only on the first request; the label keeps its text through view state
				// afterwards.
				BindControls();//Bind the error message to the controls
			}//end of if
		}//end of Page_Load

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
			this.Load += new System.EventHandler(this.Page_Load);
		}

		/// <summary>
		/// binds the passed in error type and name to controls
		/// </summary>
		private void BindControls()
		{
			//if neither errortype nor name is passed in as query string parameter
			if(Request["ErrorType"] == null || Request["Name"] == null)
				textErrorMessage.Text = "Unspecified error";
			else
			{
				// A Label writes Text out as raw markup, so the query-string name is encoded
				// before it is formatted in.
				string name = HttpUtility.HtmlEncode(Request["Name"]);

				//depending on the query string parameter displays the error message
				switch(Request["ErrorType"])
				{
					// Case labels must be compile-time constants, which is why GlobalConsts holds
					// const strings compared against the query-string text.
					case GlobalConsts.DeptErrorCode : 
						this.textErrorMessage.Text = string.Format(Consts.DeptErrorMessage, name);break;

					case GlobalConsts.TitleErrorCode : 
						this.textErrorMessage.Text = string.Format(Consts.TitleErrorMessage, name);break;

					case GlobalConsts.EmployeeErrorCode : 
						this.textErrorMessage.Text = string.Format(Consts.EmployeeErrorMessage, name);break;

					case GlobalConsts.EmployeeViewErrorCode : 
						this.textErrorMessage.Text = string.Format(Consts.EmployeeViewErrorMessage, name);break;

					// Any other ErrorType, including an empty one, gets the same text as a missing
					// parameter.
					default : 
						this.textErrorMessage.Text = "Unspecified error";break;
				}//end of switch
			}//end of else
		}//end of BindControls
	}//end of class
}
