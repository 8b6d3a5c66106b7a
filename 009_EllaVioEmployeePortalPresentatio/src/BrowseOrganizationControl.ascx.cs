/*
 * Offers an employee search box that redirects to the employee page with the typed text as the
 * query value. On the first request it also shows an error message chosen by the boe query value.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for BrowseOrganizationControl.
	/// </summary>
	public class BrowseOrganizationControl : System.Web.UI.UserControl
	{
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.TextBox searchTextBox;
		protected System.Web.UI.WebControls.Button searchButton;
		protected System.Web.UI.WebControls.Literal errorLiteral;

		private void Page_Load(object sender, System.EventArgs e)
		{
			if(IsPostBack==false)
			{
				if(Request.QueryString["boe"] != null)
				{
					try
					{
						// Codes 1 to 3 have their own messages and any other integer gets the
						// default one. A non-numeric value throws FormatException, which is
						// caught, so the error row is left untouched.
						int errorCode = int.Parse(Request.QueryString["boe"]);
						switch(errorCode)
						{
							case 1:
								errorLiteral.Text = "Undefined query string.";
								break;
							case 2:
								errorLiteral.Text = "Could not find the specified employee(s).";
								break;
							case 3:
								errorLiteral.Text = "Could not find the specified department(s).";
								break;
							default:
								errorLiteral.Text = "Unknown error occured.";
								break;
						}
						errorRow.Visible = true;
					}
					catch(FormatException)
					{}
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
			// UrlEncode keeps spaces, ampersands and other reserved characters inside the single
			// query value. Empty text gives an empty value.
			Response.Redirect("/BrowseOrganization/pages/Employees.aspx?query=" + HttpUtility.UrlEncode(searchTextBox.Text));
		}
	}
}
