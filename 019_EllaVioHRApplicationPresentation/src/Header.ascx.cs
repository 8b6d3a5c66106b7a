/*
 * Provides the shared header links that move between the employee, department and title pages and
 * sign the user out. Each click handler ends by redirecting, and Response.Redirect ends the
 * response, so nothing runs after it. The target folders contain spaces, which UrlPathEncode turns
 * into %20 before the redirect. The employee list link also calls the employee cache clear with -1
 * before leaving the page.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using EllaVio.HRApplication.BusinessLayer;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	///		Summary description for Header.
	/// </summary>
	public class Header : System.Web.UI.UserControl
	{
		#region Local Variables

		protected LinkButton hlEmployees;
		protected LinkButton hlAddEmployees;
		protected LinkButton hlTitles;
		protected LinkButton hlDepartments;
		protected LinkButton lbLogout;
		
		#endregion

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
			// InitializeComponent runs before base.OnInit so the click handlers are attached
			// before the control's events fire.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.hlDepartments.Click += new System.EventHandler(this.hlDepartments_Click);
			this.hlEmployees.Click += new System.EventHandler(this.hlEmployees_Click);
			this.hlAddEmployees.Click += new EventHandler(hlAddEmployees_Click);
			this.hlTitles.Click += new System.EventHandler(this.hlTitles_Click);
			this.lbLogout.Click += new System.EventHandler(this.lbLogout_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void lbLogout_Click(object sender, System.EventArgs e)
		{
			// Removes the forms cookie, so on later requests Application_AuthenticateRequest finds
			// no ticket and stores no identity.
			FormsAuthentication.SignOut();
			Response.Redirect("Default.aspx");
		}

		private void hlEmployees_Click(object sender, System.EventArgs e)
		{
			// The cache is cleared first because the redirect below ends the response, and nothing
			// after it would run.
			EmployeeLogic.Instance.ClearEmployeesCache(-1);
			Response.Redirect(HttpUtility.UrlPathEncode("~/Employee Pages/MaintainEmployees.aspx"));
		}

		private void hlDepartments_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(HttpUtility.UrlPathEncode("~/Department Pages/MaintainDepartments.aspx"));
		}

		private void hlTitles_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(HttpUtility.UrlPathEncode("~/Title Pages/MaintainTitles.aspx"));		
		}

		private void hlAddEmployees_Click(object sender, EventArgs e)
		{
			Response.Redirect(HttpUtility.UrlPathEncode("~/Employee Pages/AddEmployee.aspx"));
		}
	}
}
