/*
 * User control where a supervisor edits an employee review and either saves it or submits the
 * rating. On the first request the review ID comes from the rid query string and is kept in view
 * state for postbacks. Page_Load then loads the review through ReviewLogic into the embedded
 * employee-info and criteria-comment controls. Both buttons rebuild a ReviewData from those
 * controls with CreateReviewData and send it back. CheckRole runs on load and before each button
 * action.
 */
using System;
using System.Security.Principal;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///	The code-behind class for the RateReviewControl control.
    ///</summary>
    public class RateReviewControl : System.Web.UI.UserControl
    {
    	#region private members

    	protected System.Web.UI.WebControls.DropDownList employeeNameList;
    	protected System.Web.UI.WebControls.CheckBox bonusReviewCheckBox;
    	protected System.Web.UI.WebControls.Literal managerOverrideLiteral;
    	protected System.Web.UI.WebControls.Button submitReviewButton;
    	protected System.Web.UI.WebControls.Button saveReviewButton;
    	protected System.Web.UI.WebControls.Literal errorLiteral;
    	protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
    	protected System.Web.UI.WebControls.TextBox overallCommentsTextBox;

    	#region Controls in the .ascx

    	protected EmployeeInfoControl employeeInfo;
    	protected CriteriaCommentsControl criteriaComments;

    	#endregion

    	#region Public Properties

    	/// <summary>
		/// Gets or sets the ID of the review
		/// </summary>
    	public int ReviewID
    	{
			// Returns -1 when view state holds no ID, which Page_Load treats as a missing review.
			get
			{
				if (this.ViewState["ReviewID"]==null)
					return -1;

				return (int)this.ViewState["ReviewID"];
			}
			set{this.ViewState["ReviewID"] = value;}
    	}

    	#endregion

    	#endregion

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
		///	This method is required for Web Form Designer support
		/// </summary>
		private void InitializeComponent()
        {    
    		#region Handle Stmts

    		this.submitReviewButton.Click += new System.EventHandler(this.submitReviewButton_Click);
    		this.saveReviewButton.Click += new System.EventHandler(this.saveReviewButton_Click);
    		this.Load += new System.EventHandler(this.Page_Load);

    		#endregion
        }

        #endregion

    	#region Event Handlers

    	private void CheckRole()
    	{
			string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
			// Response.Redirect(string) ends the response, so a non-supervisor never reaches the
			// caller's remaining code; erev=2 is the code this page sends for that case.
			if (!SecurityLogic.CheckAuthorization(authInfo[0], int.Parse(authInfo[1]), Roles.Supervisor))
			{
				Response.Redirect("/pages/eHR.aspx?erev=2");
			}
    	}

    	private void Page_Load(object sender, System.EventArgs e)
    	{
			CheckRole();

    		if (!IsPostBack)
    		{
    			if (Request.QueryString["rid"]!=null)
    			{
    				// A rid that fails to parse becomes -1, and with no rid at all the ID stays at
    				// the -1 default on a first request; either way the user is sent back with
    				// erev=1.
    				try
    				{
    					ReviewID = int.Parse(Request.QueryString["rid"]);
    				}
    				catch (Exception)
    				{
    					ReviewID = -1;
    				}
    			}
    			if (ReviewID== -1)
    			{
    				//Error
    				Response.Redirect("/pages/eHR.aspx?erev=1");
    				return;
    			}

    			//Get review info and display
    			string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
    			ReviewData review = ReviewLogic.GetReview(authInfo[0], int.Parse(authInfo[1]), ReviewID);
    			employeeInfo.SelectedEmployeeID = review.Employee.ID;
    			employeeInfo.BonusReview = review.BonusReview;
    			employeeInfo.ManagerOverrideID = review.ManagerID;
    			overallCommentsTextBox.Text = review.ManagerComments;

    			// Criteria items are assigned only when the review has some, so a null list leaves
    			// the criteria control as it was.
    			if (review.Items!=null)
    			{
    				criteriaComments.CriteriaItems = review.Items;
    			}
    		}
    	}

		private void submitReviewButton_Click(object sender, System.EventArgs e)
		{
			CheckRole();

			ReviewData review = this.CreateReviewData();
			review.ID = ReviewID;

			//Call business method to rate the review
			try
			{
				string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
				// The ID returned by RateReview replaces the one sent. On success the user goes
				// back with erev=0, while an ApplicationException keeps the page and shows its
				// message.
				review.ID = ReviewLogic.RateReview(authInfo[0], int.Parse(authInfo[1]), review);
                Response.Redirect("/pages/eHR.aspx?erev=0");
			}
			catch (ApplicationException appEx)
			{
				errorLiteral.Text = appEx.Message;
				this.errorRow.Visible = true;
			}
		}

    	private void saveReviewButton_Click(object sender, System.EventArgs e)
    	{
			CheckRole();

    		//Get review data
    		ReviewData review = this.CreateReviewData();

    		//Call business method to save the review
    		try
    		{
				string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
				// Same flow as submitting, but through SaveReview.
				review.ID = ReviewLogic.SaveReview(authInfo[0], int.Parse(authInfo[1]), review);
                Response.Redirect("/pages/eHR.aspx?erev=0");
    		}
    		catch (ApplicationException appEx)
    		{
    			errorLiteral.Text = appEx.Message;
    			this.errorRow.Visible = true;
    		}
    	}

    	private ReviewData CreateReviewData()
    	{
    		ReviewData review = new ReviewData();
    		review.ID = ReviewID;

    		// The selected employee text is split at its first space, so "First Middle Last" gives
    		// FirstName "First" and LastName "Middle Last". The text must contain a space, since
    		// IndexOf returns -1 otherwise and Substring(0, -1) throws.
    		int space = employeeInfo.SelectedEmployee.IndexOf(' ');
    		review.Employee = new EmployeeData();
    		review.Employee.ID = employeeInfo.SelectedEmployeeID;
    		review.Employee.FirstName = employeeInfo.SelectedEmployee.Substring(0, space);
    		review.Employee.LastName = employeeInfo.SelectedEmployee.Substring(space+1, employeeInfo.SelectedEmployee.Length-(space+1));

			string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
			// ManagerID is always the current user's ID from the identity name, not the override
			// shown in employeeInfo.
			review.ManagerID = int.Parse(authInfo[1]);
    		review.BonusReview = employeeInfo.BonusReview;
    		review.ManagerComments = this.overallCommentsTextBox.Text;

    		review.SetNewItems(criteriaComments.CriteriaItems);

    		return review;
    	}

    	#endregion
    }
}
