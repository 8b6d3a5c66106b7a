using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for DepartmentListControl.
	/// </summary>
	public class DepartmentListControl : System.Web.UI.UserControl
	{
		// this is the URL to go to if the user wants to go to a detailed view
		// of a specific department portlet
		internal const string DepartmentDetailsPortletUrl = "/BrowseOrganization/pages/DepartmentInfo.aspx?did={0}";

		protected System.Web.UI.WebControls.DataGrid gridDepartmentList;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				// The err code comes from the details pages' redirects. Any err value shows the
				// row, and only 1 has a specific text.
				if (Request.QueryString["err"] != null)
				{	
					// query string has "err=someerrcode"
					errorLiteral.Text = "An error occured.";
					// A non-numeric err keeps the generic message, and the row is still shown.
					try
					{
						int errID = int.Parse(Request.QueryString["err"]);
						switch (errID)
						{
							case 1: errorLiteral.Text = "Unidentified department.";
								break;
						}
					}
					catch(FormatException)
					{
					}

					errorRow.Visible = true;
				}

				// Use the Business logic to find departments

				// Obtain the EmployeeId from the user string
                string[] userInfo = Global.EllaVioUser.Name.Split(':');
				// If query is missing or not an int, 0 is passed to GetDepartments.
				int did = 0;
				try
				{
					did = int.Parse(Request.QueryString["query"]);
				}
				catch(Exception)
				{
					// this means we can't parse the ID
				}
				// The user name must hold an int after the ':' or int.Parse throws here.
				BrowseOrgDepartmentBasic[] dcb = BrowseOrgLogic.GetDepartments(userInfo[0], int.Parse(userInfo[1]), did);
				
				// An empty result binds an empty array so the grid still renders with no rows.
				if (dcb.Length == 0)
				{
					// no data found!
					errorLiteral.Text = "Could not find the specified department.";
					errorRow.Visible = true;

					gridDepartmentList.DataSource = new BrowseOrgDepartmentBasic[] {};
				}
				else if (dcb.Length == 1)
				{
					// went directly to the portlet. do a redirect
					Response.Redirect(string.Format(DepartmentDetailsPortletUrl, dcb[0].ID)); 
				}
				else
				{
					// more than 1 department
					gridDepartmentList.DataSource = dcb;
				}

				gridDepartmentList.DataBind();
			}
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
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
