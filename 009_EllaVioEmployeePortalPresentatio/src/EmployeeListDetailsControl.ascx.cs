using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for EmployeeListDetailsControl1.
	/// </summary>
	public class EmployeeListDetailsControl1 : System.Web.UI.UserControl
	{
		/// <summary>
		/// This control has no behaviour of its own. It only wires Load to an empty handler.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

        #region Web Form Designer generated code
        /// <summary>
        /// The designer wiring must run before base.OnInit so the Load handler is attached.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

	}
}
