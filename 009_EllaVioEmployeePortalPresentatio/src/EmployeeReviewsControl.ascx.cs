using System;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Collections;

using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for EmployeeReviewsControl.
	/// </summary>
	public class EmployeeReviewsControl : System.Web.UI.UserControl
	{
		// the color of the 'My Reviews' and 'Staff Reviews' tabs when they are selected/not selected
		private const string TabSelectedColor = "#fcd274";
		private const string TabNormalColor = "#e4eefc";

		// portlets that are going to be redirected to when the user clicks on a grid with the specified review status
		private const string VerifyCriteriaUrl = "/EmployeeReview/pages/VerifyCriteria.aspx?rid={0}";
		private const string VerifyRatingUrl   = "/EmployeeReview/pages/VerifyRating.aspx?rid={0}";
		private const string CreateUpdateUrl   = "/EmployeeReview/pages/CreateUpdateReview.aspx?rid={0}";
		private const string RateReviewUrl     = "/EmployeeReview/pages/RateReview.aspx?rid={0}";
        private const string ChangeCompensationUrl = "/EmployeeReview/pages/ChangeCompensation.aspx?rid={0}";

		// this panel contains the grid for review for the current user
		protected System.Web.UI.WebControls.LinkButton myReviewsLinkButton;
		protected System.Web.UI.WebControls.LinkButton staffReviewsLinkButton;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.WebControls.DataGrid gridMyReviews;
		protected System.Web.UI.WebControls.Panel pnlMyReviews;

		// this panel contains the grid for review for the current logged in employee's staff
		protected System.Web.UI.WebControls.DataGrid gridStaffReviews;
		protected System.Web.UI.WebControls.Panel pnlStaffReviews;

		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.HtmlControls.HtmlTableCell tdMyReviews;
		protected System.Web.UI.HtmlControls.HtmlTableCell tdStaffReviews;
		protected System.Web.UI.WebControls.Button createReviewButton;


		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				// erev is a status code set by the review pages. Unknown numeric codes still show
				// the row, with whatever text the literal already has.
				if (Request.QueryString["erev"] != null)
				{	// query string has "erev=1"
					int eid;
					try
					{
						eid = int.Parse(Request.QueryString["erev"]);
						switch (eid)
						{
							case 0: errorLiteral.Text = "The operation performed successfully.";
								break;
							case 1: errorLiteral.Text = "Unspecified record.";
								break;
							case 2: errorLiteral.Text = "Unauthorized access.";
								break;
						}

						// This is inside the try, so a non-numeric erev shows nothing.
						errorRow.Visible = true;
					}
					catch(FormatException)
					{
					}
				} // name is key to get the employee ID (assume employee ID)


				string[] sEmployeeId = Global.EllaVioUser.Name.Split(':');


				// determine the authorizations that this user has
				if ((SecurityLogic.CheckAuthorization(
                        sEmployeeId[0],
                        int.Parse(sEmployeeId[1]),
					    1)) || 
					(SecurityLogic.CheckAuthorization(
                        sEmployeeId[0],
                        int.Parse(sEmployeeId[1]),
					    2)))
				{
					// this user has a staff! make the staff tab visible
					tdStaffReviews.Visible = true;
				}
				else
				{
					tdStaffReviews.Visible = false;
				}
		
				// Use the Business logic layer to get all reviews that belong to this employee
				Update();

			}	
		}

		private void myReviewsLinkButton_Click(object sender, System.EventArgs e)
		{
			// check
			if (!pnlMyReviews.Visible)
			{
				// make the color of the 'my reviews' tab a bit nicer
				tdMyReviews.BgColor = TabSelectedColor;
				myReviewsLinkButton.Font.Bold = true;
				pnlMyReviews.Visible = true;	// make the my reviews tab visible

				// change the look of the staff reviews tab
				tdStaffReviews.BgColor = TabNormalColor;
				staffReviewsLinkButton.Font.Bold = false;
				pnlStaffReviews.Visible = false; // hide the staff reviews tab
				// New reviews can be created only from the staff tab.
				createReviewButton.Visible = false;

				// The tab handler runs after Page_Load on postback, so the grid is rebound here
				// for the newly shown panel.
				Update();
			}
		}

		private void staffReviewsLinkButton_Click(object sender, System.EventArgs e)
		{
			// check
			if (!pnlStaffReviews.Visible)
			{
				// make the color of the 'staff reviews' tab a bit nicer
				tdStaffReviews.BgColor = TabSelectedColor;
				staffReviewsLinkButton.Font.Bold = true;
				pnlStaffReviews.Visible = true;		// make this tab visible

				// change the look of the my reviews tab
				tdMyReviews.BgColor = TabNormalColor;
				myReviewsLinkButton.Font.Bold = false;
				pnlMyReviews.Visible = false;		// hide the my reviews tab
				createReviewButton.Visible = true;

				Update();
			}
		}

		public void Update()
		{
			string[] sEmployeeId = Global.EllaVioUser.Name.Split(':');

			// call the business logic layer
			try
			{
				// Fetches every review visible to the user, then splits them by whether the
				// employee is the current user.
				ReviewData[] reviews = ReviewLogic.GetReviews(
					sEmployeeId[0],
                    int.Parse(sEmployeeId[1]));

				// get the grid to bind to
				DataGrid bindGrid;

				// convert the review data into something usable by the grid
				ArrayList gridReviews = new ArrayList();

				// The split depends on panel visibility, so panel visibility must be set before
				// this is called.
				if (this.pnlMyReviews.Visible)
				{
					// bind my reviews to the thing
					bindGrid = this.gridMyReviews;

					foreach(ReviewData r in reviews)
						// check to make sure review is from this user
						if (r.Employee.ID == int.Parse(sEmployeeId[1])) 
							gridReviews.Add(new ReviewGridDisplay(r, false));
				}		
				else
				{
					// bind staff reviews instead
					bindGrid = this.gridStaffReviews;

					foreach(ReviewData r in reviews)
						// check to make sure review is from another employee
						if (r.Employee.ID != int.Parse(sEmployeeId[1]))
							gridReviews.Add(new ReviewGridDisplay(r, true));
				}

				// convert the datum
				bindGrid.DataSource = gridReviews;
				bindGrid.DataBind();
			}
			catch(ApplicationException exc)
			{
				this.errorLiteral.Text = exc.Message;
				this.errorRow.Visible = true;
			}
		}	

		private ReviewGridDisplay[] ConvertReviewDisplay(ReviewData[] reviews)
		{
			ArrayList arrRet = new ArrayList();
			
			foreach(ReviewData rd in reviews)
			{
				arrRet.Add(new ReviewGridDisplay(rd, this.pnlStaffReviews.Visible));
			}
			
			return (ReviewGridDisplay[])arrRet.ToArray(typeof(ReviewGridDisplay));
		}

		private void gridMyReviews_ItemCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// Expects the grid columns to be ID in cell 0 and status in cell 2. Both grids share
			// this handler, so both need that layout.
			int reviewId = int.Parse(e.Item.Cells[0].Text);
			// The comparisons below rely on the StatusText values matching these literals exactly.
			string status = e.Item.Cells[0 + 2].Text;

			switch (e.CommandName)
			{
				// The grid's CommandName picks which set of allowed statuses applies.
				case "ViewMyReviews":
					// check to see if the action is allowed
					if (status == "ConfirmCriteria")
					{
						Response.Redirect(string.Format(VerifyCriteriaUrl, reviewId));
					}
					else if (status == "Rated")
					{
						Response.Redirect(string.Format(VerifyRatingUrl, reviewId));
					}
					else
					{
						this.errorLiteral.Text = "You cannot access the review in its current status.";
						this.errorRow.Visible = true;
					}
					break;
				case "ViewStaffReviews":
					// Saved and CriteriaDisputed both reopen the review for editing.
					if (status == "Saved")
					{
						Response.Redirect(string.Format(CreateUpdateUrl, reviewId));
					}
					else if (status == "CriteriaDisputed")
					{
						Response.Redirect(string.Format(CreateUpdateUrl, reviewId));
					}
					else if (status == "CriteriaConfirmed")
					{
						Response.Redirect(string.Format(VerifyCriteriaUrl, reviewId));
					}
					else if (status == "CriteriaAgreed")
					{
						// CriteriaAgreed and RatingsDisputed both go to rating.
						Response.Redirect(string.Format(RateReviewUrl, reviewId));
					}
					else if (status == "RatingsDisputed")
					{
						Response.Redirect(string.Format(RateReviewUrl, reviewId));
					}
					else if (status == "RatingsConfirmed")
					{
                        Response.Redirect(string.Format(ChangeCompensationUrl, reviewId));
					}
					else
					{
						this.errorLiteral.Text = "You cannot access the review in its current status.";
						this.errorRow.Visible = true;
					}
					break;
			}
		}

		private void createReviewButton_Click(object sender, System.EventArgs e)
		{
			// A new review: the page is opened without a review id.
			Response.Redirect(CreateUpdateUrl.Substring(0, CreateUpdateUrl.IndexOf('?')));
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
			this.myReviewsLinkButton.Click += new System.EventHandler(this.myReviewsLinkButton_Click);
			this.staffReviewsLinkButton.Click += new System.EventHandler(this.staffReviewsLinkButton_Click);
			this.gridMyReviews.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.gridMyReviews_ItemCommand);
			this.gridStaffReviews.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.gridMyReviews_ItemCommand);
			this.createReviewButton.Click += new System.EventHandler(this.createReviewButton_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

	}

	// this class is used to adapt ReviewData for grid binding
	internal class ReviewGridDisplay
	{
		private int id;
		private string subject;

		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public string Subject
		{
			get
			{
				return subject;
            }
			set
			{
				subject = value;
			}
        }

        private string status;

        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        internal ReviewGridDisplay(ReviewData review, bool staff)
        {
            // create the review subject
            StringBuilder sb = new StringBuilder();

            this.id = review.ID;


            // An unset StartDate drops the quarter prefix. The subject then starts with the name
            // or the review type.
            if (review.StartDate != DateTime.MinValue)
            {
                // figure out the calendar review
                if ((review.StartDate.Month >= 1) && (review.StartDate.Month <= 3))
                {
                    sb.Append("Q1");
                }
                else if ((review.StartDate.Month >= 4) && (review.StartDate.Month <= 6))
                {
                    sb.Append("Q2");
                }
                else if ((review.StartDate.Month >= 7) && (review.StartDate.Month <= 9))
                {
                    sb.Append("Q3");
                }
                else
                {
                    sb.Append("Q4");
                }

                // "yy" adds a two-digit year right after the quarter. For example, May with yy 07
                // gives "Q207 - ".
                sb.Append(review.StartDate.ToString("yy")).Append(" - ");
            }

            // employee name if this is show staff's reviews
            if (staff) 
            {
                sb.Append(review.Employee.FirstName).Append(" ");
                sb.Append(review.Employee.LastName).Append(" - ");
            }

            // the bonus review/quarterly review
            if (review.BonusReview)
            {
                sb.Append("Bonus Review");
            }
            else
            {
                sb.Append("Quarterly Review");
            }

            this.subject = sb.ToString();

            // The grid's status cell carries this text, and the item command compares it against
            // fixed strings.
            this.status = review.Status.StatusText;
        }
    }
}
