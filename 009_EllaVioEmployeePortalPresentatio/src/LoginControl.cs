/*
 * User control that checks the login form, signs the user in through SecurityLogic and issues a
 * forms authentication cookie. Page_Load hides the error row on every request and the click
 * handler shows it again, so a message appears only for the attempt just made.
 */
using System;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///		Summary description for LoginControl.
    /// </summary>
    public class LoginControl : System.Web.UI.UserControl
    {
		#region Controls in the .ascx

		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.TextBox userNameTextBox;
		protected System.Web.UI.WebControls.TextBox passwordTextBox;
		protected System.Web.UI.WebControls.CheckBox rememberMeCheckBox;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.Button loginButton;

		#endregion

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
		///	This method is required for Web Form Designer support
		/// </summary>
		private void InitializeComponent()
        {    
    		#region Handle Stmts

    		this.Load += new System.EventHandler(this.Page_Load);
			this.loginButton.Click += new System.EventHandler(this.loginButton_Click);

    		#endregion
        }
        
        #endregion

    	#region Event Handlers

    	private void Page_Load(object sender, System.EventArgs e)
    	{
    		errorRow.Visible = false;
    	}

		private void loginButton_Click(object sender, System.EventArgs e)
		{
			// Checks run in order, user name first, so only the first missing field is reported.
			if (userNameTextBox.Text.Length==0)
			{
				errorLiteral.Text = "You must provide a user name.";
			}
			else if (passwordTextBox.Text.Length==0)
			{
				errorLiteral.Text = "You must provide a password.";
			}
			else
			{
				//Login
				try
				{
					LoginResult loginResult = SecurityLogic.Login(userNameTextBox.Text, passwordTextBox.Text);
					// The cookie name is AuthToken and UserID joined by a colon; for example,
					// token T and user 7 give "T:7", which other controls split back on ':'. The
					// check box makes the cookie persistent.
					System.Web.Security.FormsAuthentication.SetAuthCookie(loginResult.AuthToken+":"+loginResult.UserID,
                        rememberMeCheckBox.Checked);
					// Redirect with endResponse true ends the request by throwing
					// ThreadAbortException, which neither catch clause handles, so on success the
					// error row line below is not reached.
					Response.Redirect("/pages/eHR.aspx", true);
				}
				catch (System.Security.SecurityException securityEx)
				{
					errorLiteral.Text = securityEx.Message;
				}
				catch (ApplicationException appEx)
				{
					errorLiteral.Text = appEx.Message;
				}
			}
			errorRow.Visible = true;
		}

    	#endregion
    }
}
