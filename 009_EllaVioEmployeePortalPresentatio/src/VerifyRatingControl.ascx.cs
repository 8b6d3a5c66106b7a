/*
 * Shows an employee's rated review and records whether they accept or dispute the ratings,
 * together with their comments. Page_Load runs CheckRole on every request. On the first request
 * only, it reads rid from the query string, loads the review and redirects unless the user holds
 * the employee role, owns the review and the review is in status 7. The review ID is kept in
 * ViewState so the Accept and Dispute postbacks can rebuild a ReviewData from the form and send it
 * to ReviewLogic.VerifyRating.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
 /// <summary>
 /// Lets an employee accept or dispute the ratings on their own review while it is in status Rated
 /// (7). Only the employee role is admitted.
 /// </summary>
 public class VerifyRatingControl : System.Web.UI.UserControl
 {
        /// <summary>
        /// Status ID a review must have before this page will show it.
        /// </summary>
        const int Rated = 7;

        #region Web Controls

  protected System.Web.UI.WebControls.DropDownList employeeNameList;
  protected System.Web.UI.WebControls.CheckBox bonusReviewCheckBox;
  protected System.Web.UI.WebControls.Literal managerOverrideLiteral;
  protected System.Web.UI.WebControls.Button acceptButton;
  protected System.Web.UI.WebControls.Button disputeButton;
		protected System.Web.UI.WebControls.Button cancelButton;
        protected System.Web.UI.WebControls.TextBox disputeReasonTextBox;
        protected System.Web.UI.WebControls.TextBox managerCommentsTextBox;
        protected System.Web.UI.WebControls.TextBox employeeCommentsTextBox;
  protected System.Web.UI.WebControls.Literal errorLiteral;
  protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
        protected System.Web.UI.WebControls.Button addNewCriteriaButton;
        protected EmployeeInfoControl employeeInfo;
        protected CriteriaCommentsControl criteriaList;

        #endregion Web Controls

        #region Properties

        /// <summary>
        /// Returns -1 when nothing is stored, and Page_Load redirects with erev=1 in that case;
        /// stored in ViewState so it outlives postbacks.
        /// </summary>
        public int ReviewID
        {
            get
            {
                if (ViewState["ReviewID"] == null)
                    return -1;
                else
                    return (int)ViewState["ReviewID"];
            }
            set { ViewState["ReviewID"] = value; }
        }

        #endregion Properties

        #region Event Handlers

  protected override void OnInit(EventArgs e)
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
            this.acceptButton.Click +=
                new System.EventHandler(this.acceptButton_Click); 
            this.disputeButton.Click +=
                new System.EventHandler(this.disputeButton_Click); 
            this.cancelButton.Click +=
                new System.EventHandler(this.cancelButton_Click); 
            this.Load += new System.EventHandler(this.Page_Load);
  }

        /// <summary>
        /// Redirects with erev=2 unless the user holds the employee role; the part of the user name
        /// after ':' is parsed as the employee ID.
        /// </summary>
        private void CheckRole()
        {
            string user = Global.EllaVioUser.Name;
            string[] items = user.Split(':');
            if (!SecurityLogic.CheckAuthorization(items[0], int.Parse(items[1]),
                               Roles.Employee))
                Response.Redirect("/pages/eHR.aspx?erev=2");
        }

  private void Page_Load(object sender, System.EventArgs e)
  {
            CheckRole();

            if (!IsPostBack)
            {
                if (Request.QueryString["rid"] != null)
                {
                    try
                    {
                        // A rid that is not an integer makes int.Parse throw, and ReviewID falls
                        // back to -1.
                        ReviewID =
                           int.Parse(Request.QueryString["rid"]);
                    }
                    catch (Exception) { ReviewID = -1; }
                }

                if (ReviewID == -1)
                {
                    Response.Redirect("/pages/eHR.aspx?erev=1");
                    return;
                }

                string user = Global.EllaVioUser.Name;
                string[] items = user.Split(':');
                ReviewData review =
                    ReviewLogic.GetReview(items[0], int.Parse(items[1]),
                            ReviewID);
                if (SecurityLogic.CheckAuthorization(items[0],
                           int.Parse(items[1]),
                           Roles.Employee))
                {
                    // Make sure employee is viewing own data
                    if (review.Employee.ID != int.Parse(items[1]))
                        Response.Redirect("/pages/eHR.aspx?erev=2");
                    // Reached only for the review's owner; a review in any status other than 7,
                    // for example 5, is refused.
                    if (review.Status.ID != VerifyRatingControl.Rated)
                        Response.Redirect("/pages/eHR.aspx?erev=2");
                }
                else
                    Response.Redirect("/pages/eHR.aspx?erev=2");

                // Fills the child controls for display; the comment box starts with the employee
                // comments already on the review, and the criteria list is left as is when the
                // review has no items.
                employeeInfo.SelectedEmployeeID = review.Employee.ID;
                employeeInfo.BonusReview = review.BonusReview;
                employeeCommentsTextBox.Text = review.EmployeeComments;
                if (review.Items != null)
                    criteriaList.CriteriaItems = review.Items;
            }
        }

  #region Accept / Dispute / Cancel

		private void acceptButton_Click(object sender,
                System.EventArgs e)
		{
            // The role is checked again before the ratings are submitted.
            CheckRole();

            VerifyRating(true);
		}

		private void disputeButton_Click(object sender,
                System.EventArgs e)
		{
            CheckRole();

            VerifyRating(false);
		}

        private void cancelButton_Click(object sender,
                System.EventArgs e)
        {
            // Leaves without submitting anything.
            Response.Redirect("/pages/eHR.aspx");
        }

        private void VerifyRating(bool accept)
        {
            // Builds a ReviewData carrying only the ID, employee ID, employee comments and
            // criteria items from the form, rather than reloading the review, and passes it with
            // the accept flag and dispute reason to ReviewLogic.VerifyRating.
            ReviewData review = new ReviewData();
            review.ID = ReviewID;
            review.Employee = new EmployeeData();
            review.Employee.ID = employeeInfo.SelectedEmployeeID;
            review.EmployeeComments = employeeCommentsTextBox.Text;
            review.SetNewItems(criteriaList.CriteriaItems);

            try
            {
                string user = Global.EllaVioUser.Name;
                string[] items = user.Split(':');
                ReviewLogic.VerifyRating(items[0], int.Parse(items[1]),
                        review, accept, disputeReasonTextBox.Text);
                // Success redirects with erev=0; only an ApplicationException is caught and its
                // message shown in the error row, while other exceptions propagate.
                Response.Redirect("/pages/eHR.aspx?erev=0");
                return;
            }
            catch (ApplicationException ex)
            {
                errorLiteral.Text = ex.Message;
                errorRow.Visible = true;
            }
        }
        #endregion Accept / Dispute / Cancel

        #endregion Event Handlers
    }
}
