using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for EmployeeListControl.
	/// </summary>
	public class EmployeeListControl : System.Web.UI.UserControl
	{
		// this is the URL to go to if the user wants to go to a detailed view
		// of a specific employee portlet
		private const string EmployeeDetailsPortletUrl = "/BrowseOrganization/pages/EmployeeInfo.aspx?eid={0}";

		// these are the controls on the portlet
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.DataGrid gridEmployeeList;


		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				// The err code comes from the details page's redirects. Any err value shows the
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
							case 1: errorLiteral.Text = "Unidentified employee.";
								break;
						}
					}
					catch(FormatException)
					{
					}

					errorRow.Visible = true;
				}

				// check to see if we got any query string (the search box text)
				string searchTxt = Request.QueryString["query"];
				// A missing query becomes "", which the find call is given when there is no search
				// text.
				if (searchTxt == null) searchTxt = "";

				// Use the Business logic to find employees

				// Obtain the EmployeeId from the user string
                string[] userInfo = Global.EllaVioUser.Name.Split(':');
                BrowseOrgEmployeeDetailed[] employees = BrowseOrgLogic.FindEmployeeByNameOrID(userInfo[0], int.Parse(userInfo[1]), searchTxt);
				
				// An empty result binds an empty array so the grid still renders with no rows.
				if (employees.Length == 0)
				{
					// no data found!
					errorLiteral.Text = "Could not find the specified employee.";
					errorRow.Visible = true;

					gridEmployeeList.DataSource = new BrowseOrgEmployeeDetailed[] {};
				}
				else if (employees.Length == 1)
				{
					// went directly to the portlet. do a redirect
					Response.Redirect(string.Format(EmployeeDetailsPortletUrl, employees[0].ID)); 
				}
				else
				{
					// more than 1 employee
					gridEmployeeList.DataSource = employees;
				}

				// This is reached only for zero or several results, because the single-result
				// branch never returns.
				gridEmployeeList.DataBind();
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
