/*
 * Shows one employee's details, chosen by the "eid" query string value, and offers a search box
 * that leads to the employee list. On the first request only, Page_Load parses the id, asks
 * BrowseOrgLogic.GetEmployee for the record using the two ':'-separated parts of the current
 * user's name, and then fills the literals, the department link and the reportees grid. A missing,
 * unparsable or unknown id sends the browser to the employee list with err=1.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;
using System.Text;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for EmployeeInfoDetailsControl.
	/// </summary>
	public class EmployeeInfoDetailsControl : System.Web.UI.UserControl
	{
		/// <summary>
		/// The {0} placeholder takes the employee's department ID, so department 12 gives
		/// DepartmentInfo.aspx?did=12.
		/// </summary>
		private const string DepartmentInfoDetailsUrl = "/BrowseOrganization/pages/DepartmentInfo.aspx?did={0}";
		/// <summary>
		/// The employee list control shows "Unidentified employee." when it receives err=1 from the
		/// redirects below.
		/// </summary>
		private const string EmployeeListUrl = "/BrowseOrganization/pages/Employees.aspx";

		protected System.Web.UI.WebControls.TextBox searchTextBox;
		protected System.Web.UI.WebControls.Button searchButton;

		protected System.Web.UI.WebControls.Literal idNumLiteral;
		protected System.Web.UI.WebControls.Literal nameLiteral;
		protected System.Web.UI.WebControls.Literal titleLiteral;
		protected System.Web.UI.WebControls.Literal emailLiteral;
		protected System.Web.UI.WebControls.Literal phoneLiteral;
		protected System.Web.UI.WebControls.Literal departmentLiteral;
		protected System.Web.UI.WebControls.Literal mailingAddrLiteral;
		protected System.Web.UI.WebControls.Literal managerLiteral;
		protected System.Web.UI.WebControls.HyperLink departmentLink;
		protected System.Web.UI.WebControls.DataGrid gridReportees;


		private void Page_Load(object sender, System.EventArgs e)
		{
			// Postbacks, such as a search click, skip the lookup.
			if (!IsPostBack)
			{
				if (Request.QueryString["eid"] == null)
				{
					// redirect to another page
					Response.Redirect(EmployeeListUrl + "?err=1");
				}

				// Parse out the employee id
				int eid = -1;
				// Any parse failure, including non-digit or overflowing text, leaves eid at -1.
				// The else branch then redirects, and a real id of -1 would be redirected the same
				// way.
				try
				{
					eid = int.Parse(Request.QueryString["eid"]);
				}
				catch(Exception)
				{
				}

				if (eid != -1)
				{
					// OK, we've got the employee id.
					// Use the business logic layer to return information about this employee
					string[] userInfo = Global.EllaVioUser.Name.Split(':');
					// The user name must be in "text:number" form, or int.Parse throws here.
					BrowseOrgEmployeeDetailed ed = BrowseOrgLogic.GetEmployee(userInfo[0], int.Parse(userInfo[1]), eid);
					// Response.Redirect ends the response, so the field assignments below never
					// run with a null record.
					if (ed == null)
					{
						// redirect to another page
						Response.Redirect(EmployeeListUrl + "?err=1");
					}

					idNumLiteral.Text = ed.ID.ToString();
					nameLiteral.Text = HttpUtility.HtmlEncode(ed.FullName);
					titleLiteral.Text = HttpUtility.HtmlEncode(ed.Title);		
					emailLiteral.Text = HttpUtility.HtmlEncode(ed.Email);		
					phoneLiteral.Text = HttpUtility.HtmlEncode(ed.BusinessPhone);		
					departmentLiteral.Text = HttpUtility.HtmlEncode(ed.Department.Name);
					departmentLink.NavigateUrl = string.Format(DepartmentInfoDetailsUrl, ed.Department.ID);

					// Each address part is HTML-encoded before the <br> tags are added, so "A",
					// "", "C", "S", "Z" renders as "A<br><br>C, S Z".
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("{0}<br>", HttpUtility.HtmlEncode(ed.Department.StreetAddress1));
					sb.AppendFormat("{0}<br>", HttpUtility.HtmlEncode(ed.Department.StreetAddress2));
					sb.AppendFormat("{0}, {1} {2}", HttpUtility.HtmlEncode(ed.Department.City), HttpUtility.HtmlEncode(ed.Department.State), HttpUtility.HtmlEncode(ed.Department.Zip));
					mailingAddrLiteral.Text = sb.ToString();
					managerLiteral.Text = HttpUtility.HtmlEncode(ed.Manager.FullName);

					gridReportees.DataSource = ed.Reportees;
					gridReportees.DataBind();
				}
				else
				{
					// redirect to another page
					Response.Redirect(EmployeeListUrl + "?err=1");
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
			// The list page runs this query and goes straight to a details page when exactly one
			// employee matches.
			Response.Redirect("/BrowseOrganization/pages/Employees.aspx?query=" + searchTextBox.Text);		
		}

	}
}
