using System;

namespace EllaVio.EmployeePortal.PresentationLayer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///		Summary description for LoginPasswordControl.
    /// </summary>
    public class LoginPasswordControl : System.Web.UI.UserControl
    {
    	#region Controls in the .ascx

    	protected LoginControl LoginControl1;
    	protected PasswordControl PasswordControl1;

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

    		#endregion
        }

        #endregion

    	#region Event Handlers

    	/// <summary>
    	/// Exactly one form is visible. Signed-out users get the login form and signed-in users get
    	/// the password form.
    	/// </summary>
    	private void Page_Load(object sender, System.EventArgs e)
    	{
    		LoginControl1.Visible = Global.EllaVioUser==null;
    		PasswordControl1.Visible = !(Global.EllaVioUser==null);
    	}

    	#endregion
    }
}
