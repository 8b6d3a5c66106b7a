/*
 * User control for a signed-in user to change their password or log out. Page_Load hides the
 * status row on each request. changeButton_Click checks the three boxes, calls
 * SecurityLogic.ChangePassword with the token and user ID from the identity name, and shows either
 * an error or a success message in that same row.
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
    ///		Summary description for PasswordControl.
    /// </summary>
    public class PasswordControl : System.Web.UI.UserControl
    {
		#region Controls in the .ascx

		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.TextBox oldPasswordTextBox;
		protected System.Web.UI.WebControls.TextBox verifyNewPasswordTextBox;
		protected System.Web.UI.WebControls.TextBox newPasswordTextBox;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.Button logoutButton;
		protected System.Web.UI.WebControls.Button changeButton;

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

    		this.changeButton.Click += new System.EventHandler(this.changeButton_Click);
    		this.logoutButton.Click += new System.EventHandler(this.logoutButton_Click);
    		this.Load += new System.EventHandler(this.Page_Load);

    		#endregion
        }
        
        #endregion

    	#region Event Handlers

    	private void Page_Load(object sender, System.EventArgs e)
    	{
			this.errorRow.Visible = false;
    	}

    	private void logoutButton_Click(object sender, System.EventArgs e)
    	{
    		// SignOut removes the forms authentication ticket and the redirect reloads the same
    		// path. On that next request no user is set, so Application_AuthenticateRequest sends
    		// the browser to /default.aspx unless that is already the path.
    		System.Web.Security.FormsAuthentication.SignOut();
    		Response.Redirect(Request.CurrentExecutionFilePath);
    	}

		private void changeButton_Click(object sender, System.EventArgs e)
		{
			// Checking stops at the first failure: old password, then new password, then an exact,
			// case-sensitive match with the verification box.
			if (this.oldPasswordTextBox.Text.Length==0)
			{
				errorLiteral.Text = "You must provide your old password.";
			}
			else if (this.newPasswordTextBox.Text.Length==0)
			{
				errorLiteral.Text = "You must provide a new password.";
			}
			else if (this.newPasswordTextBox.Text != this.verifyNewPasswordTextBox.Text)
			{
				errorLiteral.Text = "Your verification must match your new password.";
			}
			else
			{
				string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
				try
				{
					SecurityLogic.ChangePassword(authInfo[0], int.Parse(authInfo[1]), this.oldPasswordTextBox.Text, this.newPasswordTextBox.Text);
					// Success is reported through errorLiteral too, and the row is shown after
					// every click.
					errorLiteral.Text = "Password was successfully changed.";
				}
				catch (ApplicationException appEx)
				{
					errorLiteral.Text = appEx.Message;
				}
				catch (System.Security.SecurityException securityEx)
				{
					errorLiteral.Text = securityEx.Message;
				}
			}
			errorRow.Visible = true;
		}

    	#endregion
    }
}
