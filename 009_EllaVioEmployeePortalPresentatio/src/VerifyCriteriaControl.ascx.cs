/*
 * Gates a review-criteria confirmation page by role and review status, then shows the review and
 * records the user's accept or dispute decision. Page_Load runs CheckRole on every request. On the
 * first request only, it reads the review ID from the query string, loads the review, checks
 * ownership and status for the user's role, and fills the child controls. The review ID is kept in
 * ViewState so the Accept and Dispute postbacks can send it to ReviewLogic.VerifyCriteria without
 * reading the query string again. Every rejection is a redirect to the portal page with an erev
 * code.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
 /// <summary>
 /// Lets an employee accept or dispute review criteria while the review is in status 3, or lets a
 /// user who holds the HR representative role do so while it is in status 5.
 /// </summary>
 public class VerifyCriteriaControl : System.Web.UI.UserControl
 {
        /// <summary>
        /// These values are used as review status IDs.
        /// </summary>
        const int ConfirmCriteria = 3;
        /// <summary>
        /// Status ID a review must have when opened by a user holding Roles.Administrator;
        /// ConfirmCriteria is the one required for the employee role.
        /// </summary>
        const int CriteriaConfirmed = 5;

        #region Web Controls

  protected System.Web.UI.WebControls.DropDownList employeeNameList;
  protected System.Web.UI.WebControls.CheckBox bonusReviewCheckBox;
  protected System.Web.UI.WebControls.Literal managerOverrideLiteral;
  protected System.Web.UI.WebControls.Button acceptButton;
  protected System.Web.UI.WebControls.Button disputeButton;
		protected System.Web.UI.WebControls.Button cancelButton;
		protected System.Web.UI.WebControls.TextBox disputeReasonTextBox;
		protected System.Web.UI.WebControls.Button addNewCriteriaButton;
        protected EmployeeInfoControl employeeInfo;
  protected System.Web.UI.WebControls.Literal errorLiteral;
  protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
        protected CriteriaListControl criteriaList;

        #endregion Web Controls

        #region Properties

        /// <summary>
        /// Returns -1 when nothing is stored, which Page_Load treats as a missing or unreadable
        /// review ID; the value lives in ViewState so it survives postbacks.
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
        /// Splits the user name at ':' and passes the first part, and the second part parsed as the
        /// employee ID, to SecurityLogic; a user holding neither the employee nor the administrator
        /// role is redirected with erev=2, which ends the request.
        /// </summary>
        private void CheckRole()
        {
            string user = Global.EllaVioUser.Name;
            string[] items = user.Split(':');
            int employeeID = int.Parse(items[1]);
            // The employee role is checked first. A user who also holds the HR representative role
            // is still treated as the employee in Page_Load.
            if (!SecurityLogic.CheckAuthorization(items[0], employeeID, Roles.Employee) &&
                !SecurityLogic.CheckAuthorization(items[0],
                        employeeID, Roles.Administrator))
                Response.Redirect("/pages/eHR.aspx?erev=2");
        }

  private void Page_Load(object sender, System.EventArgs e)
  {
            CheckRole();

            // Review loading and the access checks below happen only on the first request;
            // postbacks rely on ReviewID from ViewState.
            if (!IsPostBack)
            {
                if (Request.QueryString["rid"] != null)
                {
                    try
                    {
                        // A non-numeric rid such as "abc" makes int.Parse throw, so ReviewID
                        // becomes -1 and the next check redirects.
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
                        int.Parse(items[1]), Roles.Employee))
                {
                    // Employees may only open their own review, and only while it is
                    // awaiting confirmation.
                    if (review.Employee.ID != int.Parse(items[1]))
                        Response.Redirect("/pages/eHR.aspx?erev=2");
                    if (review.Status.ID != VerifyCriteriaControl.ConfirmCriteria)
                        Response.Redirect("/pages/eHR.aspx?erev=2");
                }
                else if (SecurityLogic.CheckAuthorization(items[0],
                                int.Parse(items[1]),
                                Roles.Administrator))
                {
                    // Administrators may open any employee's review, but only once its status is
                    // 5.
                    if (review.Status.ID != VerifyCriteriaControl.CriteriaConfirmed)
                        Response.Redirect("/pages/eHR.aspx?erev=2");
                }
                else
                    Response.Redirect("/pages/eHR.aspx?erev=2");

                // Reached only when no redirect fired; the child controls get the review's
                // employee, bonus flag and manager ID, and the criteria list is left untouched
                // when the review has no items.
                employeeInfo.SelectedEmployeeID = review.Employee.ID;
                employeeInfo.BonusReview = review.BonusReview;
                employeeInfo.ManagerOverrideID = review.ManagerID;
                if (review.Items != null)
                    criteriaList.CriteriaItems = review.Items;
            }
        }

  #region Accept / Dispute / Cancel

		private void acceptButton_Click(object sender,
                System.EventArgs e)
		{
            // The role is checked again before saving, on top of the check Page_Load already made
            // for this postback.
            CheckRole();

            AcceptReview(true);
		}

		private void disputeButton_Click(object sender,
                System.EventArgs e)
		{
            CheckRole();

            AcceptReview(false);
		}

        /// <summary>
        /// Leaves without saving anything and without a role check.
        /// </summary>
        private void cancelButton_Click(object sender,
                System.EventArgs e)
        {
            Response.Redirect("/pages/eHR.aspx");
        }

        /// <summary>
        /// Sends ReviewID, the accept flag and the dispute reason text, which is passed even when
        /// accepting, to ReviewLogic.VerifyCriteria; success redirects with erev=0.
        /// </summary>
        private void AcceptReview(bool accept)
        {
            try
            {
                string user = Global.EllaVioUser.Name;
                string[] items = user.Split(':');
                ReviewLogic.VerifyCriteria(items[0], int.Parse(items[1]),
                        ReviewID, accept, disputeReasonTextBox.Text);
                Response.Redirect("/pages/eHR.aspx?erev=0");
                return;
            }
            catch (ApplicationException ex)
            {
                // Only an ApplicationException is shown to the user in the error row; any other
                // exception propagates out of the click handler.
                errorLiteral.Text = ex.Message;
                errorRow.Visible = true;
            }
        }

        #endregion Accept / Dispute / Cancel

  #endregion Event Handlers
 }
}
