/*
 * Shows one expense report read-only and offers an edit link when the report's status still allows
 * changes. On the first request, Page_Load reads rid from the query string, loads the report
 * through ExpenseLogic and hands it to the info and line item controls. The report ID is saved in
 * ViewState for the edit button's postback. Redirects here use an err query key.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
 public class ViewReportControl : System.Web.UI.UserControl
 {
        /// <summary>
        /// {0} is replaced by the report ID; for report 42 the edit button goes to
        /// /ExpenseReport/pages/CreateUpdateReport2.aspx?rid=42.
        /// </summary>
        const string CreateUpdateReportUrl =
                "/ExpenseReport/pages/CreateUpdateReport2.aspx?rid={0}";

        /// <summary>
        /// Status IDs 1, 2 and 6 are the ones for which the edit button is made visible.
        /// </summary>
        const int StatusCreatedID = 1;
        const int StatusSavedID = 2;
        const int StatusDeclinedID = 6;

        #region Web Controls

  protected System.Web.UI.WebControls.Literal errorLiteral;

  // Buttons
  protected System.Web.UI.WebControls.Button editReportButton;
  protected System.Web.UI.WebControls.Button backToListButton;

  // HTML Rows
  protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
  protected ExpenseInfoControl expenseInfo;
  protected ExpenseLineItemsControl expenseLineItems;

        #endregion Web Controls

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
   this.editReportButton.Click +=
       new System.EventHandler(this.editReportButton_Click); 
   this.backToListButton.Click +=
       new System.EventHandler(this.backToListButton_Click); 
   this.Load += new System.EventHandler(this.Page_Load);
  }

        /// <summary>
        /// Redirects with err=2 unless the user holds the employee role; the part after ':' in the
        /// user name is parsed as the employee ID.
        /// </summary>
        private void CheckRole()
        {
            string user = Global.EllaVioUser.Name;
            string[] items = user.Split(':');
            int employeeID = int.Parse(items[1]);
            if (!SecurityLogic.CheckAuthorization(items[0], employeeID,
                        Roles.Employee))
            {
                Response.Redirect("/pages/eHR.aspx?err=2");
            }
        }

  private void Page_Load(object sender, System.EventArgs e)
  {
            CheckRole();

            if (!IsPostBack)
            {
                // A missing rid redirects with err=1, but a present, non-numeric rid reaches the
                // try block and is reported in the error row instead.
                if (Request.QueryString["rid"] == null)
                {
                    Response.Redirect("/pages/eHR.aspx?err=1");
                    return;
                }
      
                try
                {
                    int reportID = int.Parse(Request.QueryString["rid"]);
                    // Stored before the report is loaded; the edit handler casts it back to int on
                    // postback.
                    ViewState["ReportID"] = reportID;

                    string user = Global.EllaVioUser.Name;
                    string[] items = user.Split(':');
                    ExpenseData report =
                        ExpenseLogic.GetReport(items[0],
                            int.Parse(items[1]), reportID);
                    expenseInfo.ExpenseData = report;
                    expenseLineItems.ReportID = report.ID;
                    expenseLineItems.Items = report.Items;

                    if (report.Status.ID == ViewReportControl.StatusCreatedID ||
                            report.Status.ID == ViewReportControl.StatusSavedID ||
                            report.Status.ID == ViewReportControl.StatusDeclinedID)
                    {
                        editReportButton.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    // Shows the inner exception's message when there is one, otherwise the
                    // exception's own message.
                    errorLiteral.Text = ex.InnerException != null
                        ? ex.InnerException.Message
                        : ex.Message;
                    errorRow.Visible = true;
                }
            }
        }

  private void editReportButton_Click(object sender, System.EventArgs e)
  {
            Response.Redirect(string.Format(
                        ViewReportControl.CreateUpdateReportUrl,
                        (int)ViewState["ReportID"]));
  }

        private void backToListButton_Click(object sender, System.EventArgs e)
        {
            Response.Redirect("/pages/eHR.aspx");
        }
        #endregion Event Handlers
    }
}
