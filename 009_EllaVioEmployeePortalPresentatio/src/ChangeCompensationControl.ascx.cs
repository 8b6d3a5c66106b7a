/*
 * Lets a user with the Administrator role set a new salary and bonus for one review. The review ID
 * comes from the rid query value on the first request and is then kept in ViewState as ReviewID.
 * That first request checks the role and the review's status, then fills the employee and criteria
 * controls. Submitting checks the role again, parses both amounts and passes them to
 * ReviewLogic.ProcessReview before redirecting away.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for ChangeCompensationControl.
	/// </summary>
	public class ChangeCompensationControl : System.Web.UI.UserControl
	{
		private const int RatingsConfirmed = 9;

		protected System.Web.UI.WebControls.DropDownList employeeNameList;
		protected System.Web.UI.WebControls.CheckBox bonusReviewCheckBox;
		protected System.Web.UI.WebControls.Literal managerOverrideLiteral;
		protected System.Web.UI.WebControls.Literal overallRatingLiteral;
		protected System.Web.UI.WebControls.Literal bonusRatingLiteral;
		protected System.Web.UI.WebControls.Literal currentSalaryLiteral;
		protected System.Web.UI.WebControls.Literal maxBonusLiteral;
		protected System.Web.UI.WebControls.TextBox updatedSalaryTextBox;
		protected System.Web.UI.WebControls.TextBox bonusPaymentTextBox;
		protected System.Web.UI.WebControls.Button cancelReviewButton;
		protected System.Web.UI.WebControls.TextBox managerCommentsTextBox;
		protected System.Web.UI.WebControls.TextBox employeeCommentsTextBox;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.Button submitReviewButton;
		protected EmployeeInfoControl employeeInfo;
		protected CriteriaCommentsControl criteriaComments;

		/// <summary>
		/// -1 stands for no review. The cast expects only int values to be stored under this key.
		/// </summary>
		public int ReviewID
		{
			get
			{
				if(this.ViewState["ReviewID"] == null)
				{
					return -1;
				}
				else
				{
					return (int)this.ViewState["ReviewID"];
				}
			}
			set
			{
				this.ViewState["ReviewID"] = value;
			}
		}

		/// <summary>
		/// Redirect ends the request, so a caller's later lines run only for users with the
		/// Administrator role.
		/// </summary>
		private void CheckRole()
		{
			string[] user = Global.EllaVioUser.Name.Split(':');
			if(SecurityLogic.CheckAuthorization(user[0], int.Parse(user[1]), Roles.Administrator) == false)
			{
				Response.Redirect("/pages/eHR.aspx?erev=2");
			}
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			CheckRole();

			if(IsPostBack == false)
			{
				// An absent rid leaves ReviewID at its stored value, which is -1 on a first
				// request, and an unparsable one resets it to -1. Both cases redirect just below.
				if(Request.QueryString["rid"] != null)
				{
					try
					{
						ReviewID = int.Parse(Request.QueryString["rid"]);
					}
					catch(Exception)
					{
						ReviewID = -1;
					}
				}

				if(ReviewID == -1)
				{
					Response.Redirect("/pages/eHR.aspx?erev=2");
					return;
				}

				string[] user = Global.EllaVioUser.Name.Split(':');
				ReviewData reviewData = ReviewLogic.GetReview(user[0], int.Parse(user[1]), ReviewID);

				// CheckRole has already redirected users without the HR representative role, so this branch
				// runs when the status check matters.
				if(SecurityLogic.CheckAuthorization(user[0], int.Parse(user[1]), Roles.Administrator))
				{
					// Only a review whose status equals RatingsConfirmed continues; any other
					// status redirects with erev=2.
					if(reviewData.Status.ID != RatingsConfirmed)
					{
						Response.Redirect("/pages/eHR.aspx?erev=2");
					}
				}
				else
				{
					Response.Redirect("/pages/eHR.aspx?erev=2");
				}

				employeeInfo.SelectedEmployeeID = reviewData.Employee.ID;
				employeeInfo.BonusReview = reviewData.BonusReview;
				
				// CriteriaItems is assigned only when the review has items.
				if(reviewData.Items != null)
				{
					criteriaComments.CriteriaItems = reviewData.Items;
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
			this.submitReviewButton.Click += new System.EventHandler(this.submitReviewButton_Click);
			this.cancelReviewButton.Click += new System.EventHandler(this.cancelReviewButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion


		private void submitReviewButton_Click(object sender, System.EventArgs e)
		{
			// Page_Load checks the role on every request, and this repeats the check right before
			// the change is made.
			CheckRole();

			decimal updatedSalary;
			decimal bonusPayment;

			// Empty or non-numeric text in either box shows one shared message and stops before
			// anything is saved.
			try
			{
				 updatedSalary = decimal.Parse(updatedSalaryTextBox.Text);
				 bonusPayment = decimal.Parse(bonusPaymentTextBox.Text);
			}
			catch(Exception)
			{
				errorLiteral.Text = "Invalid salary or bonus values.";
				errorRow.Visible = true;
				return;
			}
			try 
			{
				string[] user = Global.EllaVioUser.Name.Split(':');
				ReviewLogic.ProcessReview(user[0], int.Parse(user[1]), ReviewID, updatedSalary, bonusPayment);
				// The redirect throws ThreadAbortException, which the ApplicationException handler
				// does not catch, so only failures from ProcessReview show in the error row.
				Response.Redirect("/pages/eHR.aspx?erev=0");
			}
			catch(ApplicationException err)
			{
				errorLiteral.Text = err.Message;
				errorRow.Visible = true;
			}
		}

		private void cancelReviewButton_Click(object sender, System.EventArgs e)
		{
			// Leaves without calling ProcessReview.
			Response.Redirect("/pages/eHR.aspx");
		}



	}
}
