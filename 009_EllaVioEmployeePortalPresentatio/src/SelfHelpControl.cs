using System;
using System.Web;
using System.Web.Security;
using System.Security.Principal;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///		Summary description for SelfHelpControl.
    /// </summary>
    public class SelfHelpControl : System.Web.UI.UserControl
    {
    	#region Web Form Designer generated code

    	#region Event Handlers

    	/// <summary>
    	/// Does nothing on load. The control shows only what its markup declares.
    	/// </summary>
    	private void Page_Load(object sender, System.EventArgs e)
    	{
    	}

    	#endregion

        /// <summary>
        /// InitializeComponent must run first so the Load handler is attached before Load fires.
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
        ///	This method is required for Web Form Designer support
        /// </summary>
        private void InitializeComponent()
        {
    		#region Handle Stmts

    		this.Load += new System.EventHandler(this.Page_Load);

    		#endregion
        }
        #endregion
    }
}
