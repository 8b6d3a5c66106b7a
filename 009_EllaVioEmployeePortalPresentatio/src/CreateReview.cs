using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer {
	/// <summary>
	/// Page for creating a review or editing an existing one. Only users who hold the manager
	/// role may use it.
	/// </summary>
	public class CreateReview : System.Web.UI.UserControl {
		protected System.Web.UI.WebControls.DropDownList employeeNameList;
		protected System.Web.UI.WebControls.CheckBox bonusReviewCheckBox;
		protected System.Web.UI.WebControls.Literal managerOverrideLiteral;
		protected System.Web.UI.WebControls.Button submitReviewButton;
		protected System.Web.UI.WebControls.Button saveReviewButton;
		protected System.Web.UI.WebControls.Button addNewCriteriaButton;
		protected EmployeeInfoControl employeeInfo;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected CriteriaListControl criteriaList;

		/// <summary>
		/// A value of -1 means a new, unsaved review. It is kept in ViewState so it survives Save
		/// and Submit postbacks.
		/// </summary>
		public int ReviewID {
			get {
				if(ViewState["ReviewID"] == null)
					return -1;

				return (int)ViewState["ReviewID"];
			}
			set {
				ViewState["ReviewID"] = value;
			}
		}

		// Determine whether or not the current user is authorized to create reviews.
		// If not, redirect to the application home page.
		private void CheckRole() {
			string[] pieces					= Global.EllaVioUser.Name.Split(':');
			string	userName				= pieces[0];
			int		userID					= Int32.Parse(pieces[1]);
			// The manager role is the manager-or-higher check. CreateUpdateReportControl2 uses the
			// employee role.
			bool	userIsManagerOrHigher	= SecurityLogic.CheckAuthorization(userName, userID, Roles.Supervisor);

			if(!userIsManagerOrHigher)
				Response.Redirect("/pages/eHR.aspx");
		}

#region Web Form Designer generated code
		override protected void OnInit(EventArgs e) {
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
		private void InitializeComponent() {
			this.submitReviewButton.Click += new System.EventHandler(this.submitReviewButton_Click);
			this.saveReviewButton.Click += new System.EventHandler(this.saveReviewButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
#endregion

		/* Event handlers */
		// handles control load, including initialization
		private void Page_Load(object sender, System.EventArgs e) {
			// The role is checked on every load, including postbacks, and again in each button
			// handler.
			CheckRole();

			if(!IsPostBack) {
				string[]	pieces	= Global.EllaVioUser.Name.Split(':');

				string		userName	= pieces[0];
				int			userID		= Int32.Parse(pieces[1]);

				ReviewData	data;
				ItemData[]	items;

				if(Request.QueryString["rid"] != null) {
					try {
						ReviewID = Int32.Parse(Request.QueryString["rid"]);
					}
					catch(Exception) {
						// A malformed "rid" in the query string silently falls back to creating a
						// new review.
						ReviewID = -1;
					}
				}

				if(ReviewID != -1) {
					data = ReviewLogic.GetReview(userName, userID, ReviewID);

					employeeInfo.SelectedEmployeeID	= data.Employee.ID;
					employeeInfo.BonusReview		= data.BonusReview;
					// The signed-in manager's id is recorded as the override id, both for an
					// existing review and for a new one.
					employeeInfo.ManagerOverrideID	= Int32.Parse(pieces[1]);

					if(data.Items != null) {
						criteriaList.CriteriaItems = data.Items;
					}
				}
				else {
					employeeInfo.ManagerOverrideID = Int32.Parse(pieces[1]);
					// A new review starts with one blank criterion. ID -1 marks it as not yet
					// stored.
					items = new ItemData[1];
					items[0] = new ItemData();
					items[0].ID = -1;
					criteriaList.CriteriaItems = items;
				}
			}
		}

		// handles the "Save" button click
		private void saveReviewButton_Click(object sender, System.EventArgs e) {
			CheckRole();

			ReviewData	d = CreateReviewData();

			try {
				string[] pieces			= Global.EllaVioUser.Name.Split(':');
				string	userName		= pieces[0];
				int		userID			= Int32.Parse(pieces[1]);
				d.ID = ReviewLogic.SaveReview(userName, userID, d);

				// The redirect stops the request only on success. Errors stay on this page and are
				// shown in the error row.
				Response.Redirect("/pages/eHR.aspx?erev=0");
			}
			catch(ApplicationException ex) {
				errorLiteral.Text = ex.Message;
				errorRow.Visible = true;
			}
		}

		// handles the "Submit" button click
		private void submitReviewButton_Click(object sender, System.EventArgs e) {
			CheckRole();

			ReviewData	d = CreateReviewData();

			try {
				string[] pieces			= Global.EllaVioUser.Name.Split(':');
				string	userName		= pieces[0];
				int		userID			= Int32.Parse(pieces[1]);
				d.ID = ReviewLogic.SubmitReview(userName, userID, d);
				
				Response.Redirect("/pages/eHR.aspx?erev=0");
			}
			catch(ApplicationException ex) {
				// Unlike Save, this shows the inner exception's message. It throws
				// NullReferenceException if the ApplicationException has no inner exception.
				errorLiteral.Text = ex.InnerException.Message;
				errorRow.Visible = true;
			}
		}

		private ReviewData CreateReviewData() {
			ReviewData	d = new ReviewData();
			
			d.ID = ReviewID;
			// The employee display name is split at the first space: "Ann Lee Ray" gives FirstName
			// "Ann" and LastName "Lee Ray". A name with no space makes IndexOf return -1, and
			// Substring(0, -1) then throws.
			int firstSpace = employeeInfo.SelectedEmployee.IndexOf(' ');
			d.Employee = new EmployeeData();
			d.Employee.FirstName = employeeInfo.SelectedEmployee.Substring(0, firstSpace);
			d.Employee.LastName = employeeInfo.SelectedEmployee.Substring(firstSpace+1, employeeInfo.SelectedEmployee.Length-(firstSpace+1));
			d.Employee.ID = employeeInfo.SelectedEmployeeID;
			d.ManagerID = Int32.Parse(Global.EllaVioUser.Name.Split(':')[1]);
			d.BonusReview = employeeInfo.BonusReview;
			// The start date is reset to today on every save or submit, including for an existing
			// review.
			d.StartDate = DateTime.Now.Date;
			d.SetNewItems(criteriaList.CriteriaItems);

			return d;
		}
	}
}
