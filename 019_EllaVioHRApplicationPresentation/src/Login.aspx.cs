using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Security;
using EllaVio.HRApplication.BusinessLayer;
using EllaVio.HRApplication.ModelLayer;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	///		Summary description for Login.
	/// </summary>
	public class Login : Page
	{
		#region Local Variables
		
		//Format that will be the forms authentication user data
		private const string USERDATA = "{0}:{1}";		
		protected TextBox UserName;
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.HtmlControls.HtmlInputText UserPassword;
		protected TextBox UserPass;
		protected RequiredFieldValidator RequiredFieldValidator2;
		protected Button LoginBtn;
		protected Label Msg;
		protected CheckBox CheckBox1;
		
		#endregion

		public Login()
		{
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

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
			this.LoginBtn.Click += new System.EventHandler(this.LoginBtn_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// Login the user.
		/// </summary>
		private void LoginBtn_Click(object sender, System.EventArgs e)
		{
			// False when a required field validator failed, so no login is attempted.
			if(this.Page.IsValid)
			{			
				try
				{
					//SecurityLogic.Instance.Login returns the AuthToken and
					//UserID which we can then use to set the cookie
					LoginResult  loginResult = SecurityLogic.Instance.Login(UserName.Text,UserPass.Text);
					//Now that we know we have a valid ID and AuthToken, set the cookie
					SetAuthCookie(loginResult.AuthToken,loginResult.UserID);		
				
					// Check if User has permissions to access this:
					if (!(SecurityLogic.Instance.CheckAuthorization(loginResult.UserID, loginResult.UserID, loginResult.AuthToken, (int)Permissions.allow_view_all_employees)))
					{
						// Overrides the cookie set above with an expired one in the same response.
						FormsAuthentication.SignOut();
						throw new SecurityException("Sorry, only HR Manager are authorized to login");
					}

					//Redirect user to default page
					Response.Redirect("~/Default.aspx");
					
				}
				catch(SecurityException secEx)
				{
					Msg.Text=secEx.Message;
					return;
				}
			}
		}

		/// <summary>
		/// Set the forms authentication cookie using the users ID and token
		/// which are stored as a colon delimited string as the user name in the cookie.
		/// </summary>
		/// <param name="authToken">The Security token</param>
		/// <param name="userID">The UserID</param>
		/// <returns>void</returns>
		private void SetAuthCookie(string authToken, int userID)
		{
			//We need to add the authToken and the userID to the cookie
			string userData = string.Format( USERDATA, authToken,userID.ToString());
			// The name stored is "token:userID", e.g. "abc:42", which Global splits on the colon;
			// a checked CheckBox1 makes the cookie persistent.
			FormsAuthentication.SetAuthCookie(userData,this.CheckBox1.Checked);
		}
	}
}
