using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;
using System.Text;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for DepartmentInfoDetailsControl.
	/// </summary>
	public class DepartmentInfoDetailsControl : System.Web.UI.UserControl
	{
		/// <summary>
		/// Target of every failure redirect in this control. The list page shows its "Unidentified
		/// department." message when it receives err=1.
		/// </summary>
		private const string DepartmentListUrl = "/BrowseOrganization/pages/Departments.aspx";

		protected System.Web.UI.WebControls.TextBox searchTextBox;
		protected System.Web.UI.WebControls.Button searchButton;

		protected System.Web.UI.WebControls.Literal idNumLiteral;
		protected System.Web.UI.WebControls.Literal nameLiteral;
		protected System.Web.UI.WebControls.Literal emailLiteral;
		protected System.Web.UI.WebControls.Literal phoneLiteral;
		protected System.Web.UI.WebControls.Literal mailingAddrLiteral;
		protected System.Web.UI.WebControls.Literal managerLiteral;
		protected System.Web.UI.WebControls.Literal contactLiteral;
		protected System.Web.UI.WebControls.DataGrid gridSubDepts;


		private void Page_Load(object sender, System.EventArgs e)
		{
			// Details are filled only on the first request. On postback the literals and grid are
			// restored from view state.
			if (!IsPostBack)
			{
				// Response.Redirect ends the response, so nothing below runs once a redirect is
				// issued.
				if (Request.QueryString["did"] == null)
				{
					// redirect to another page
					Response.Redirect(DepartmentListUrl + "?err=1");
				}

				// Parse out the department id
				int did = -1;
				// A missing or non-numeric id leaves did at -1, which is handled the same way as
				// no id at all. So did=-1 itself is also rejected.
				try
				{
					did = int.Parse(Request.QueryString["did"]);
				}
				catch(Exception)
				{
					// this means we can't parse the ID
				}

				if (did != -1)
				{
					// OK, we've got the department id.
					// Use the business logic layer to return information about this department
					string[] userInfo = Global.EllaVioUser.Name.Split(':');
					BrowseOrgDepartmentDetailed bd = BrowseOrgLogic.GetDepartment(userInfo[0], int.Parse(userInfo[1]), did);
					if (bd == null)
					{
						// redirect to another page
						Response.Redirect(DepartmentListUrl + "?err=1");
					}

					idNumLiteral.Text = bd.ID.ToString();
					nameLiteral.Text = HttpUtility.HtmlEncode(bd.Name);
					contactLiteral.Text = HttpUtility.HtmlEncode(bd.Contact.FullName);
					emailLiteral.Text = HttpUtility.HtmlEncode(bd.Contact.Email);
					phoneLiteral.Text = HttpUtility.HtmlEncode(bd.Contact.BusinessPhone);

					StringBuilder sb = new StringBuilder();
					// Address lines are HTML-encoded before they are joined with raw <br> tags.
					// The tags render while user data cannot add markup.
					sb.AppendFormat("{0}<br>", HttpUtility.HtmlEncode(bd.StreetAddress1));
					sb.AppendFormat("{0}<br>", HttpUtility.HtmlEncode(bd.StreetAddress2));
					sb.AppendFormat("{0}, {1} {2}", HttpUtility.HtmlEncode(bd.City), HttpUtility.HtmlEncode(bd.State), HttpUtility.HtmlEncode(bd.Zip));
					mailingAddrLiteral.Text = sb.ToString();
					managerLiteral.Text = HttpUtility.HtmlEncode(bd.Manager.FullName);

					gridSubDepts.DataSource = bd.SubDepartments;
					gridSubDepts.DataBind();
				}
				else
				{
					// redirect to another page
					Response.Redirect(DepartmentListUrl + "?err=1");
				}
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
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void searchButton_Click(object sender, System.EventArgs e)
		{
			// This lands on the list page's query parameter. A single match there goes straight
			// back to a details page.
			Response.Redirect("/BrowseOrganization/pages/Departments.aspx?query=" + searchTextBox.Text);		
		}

	}
}
