/*
 * Shows one expense report's header fields in text boxes and returns the editable ones. The
 * ExpenseData setter copies the employee, title, purpose, total, status, dates and payment into
 * the boxes, and looks up the department through BrowseOrgLogic using the signed-in user's name.
 * The getter builds a new ExpenseData from only the name, title and purpose boxes. ReadOnly is
 * kept in ViewState and switches editing of title and purpose. The Visible properties show or hide
 * whole tables or single rows.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	public class ExpenseInfoControl : System.Web.UI.UserControl
	{
		protected System.Web.UI.HtmlControls.HtmlTable expenseInfoTable;
		protected System.Web.UI.HtmlControls.HtmlTable generalInfoTable;
		protected System.Web.UI.HtmlControls.HtmlTable approvalsTable;
		protected System.Web.UI.HtmlControls.HtmlTable paymentsTable;
		protected System.Web.UI.HtmlControls.HtmlTable reportAuthorTable;

		#region " Public Properties "

		public ExpenseData ExpenseData
		{
			get
			{
				// The getter builds a new object rather than returning what the setter received,
				// so total, status, dates, payment and employee ID are not carried back; callers
				// that need them must keep the object they passed in.
				ExpenseData d = new ExpenseData();
				// Initialize runs before any field is written, because the next line writes
				// through d.Employee.
				d.Initialize();
				d.Employee.Name = nameTextBox.Text;
				d.Title = titleTextBox.Text;
				d.Purpose = purposeTextBox.Text;
				return d;
			}
			set
			{
				// General Info 
				if (value.Employee != null)
				{
					nameTextBox.Text = value.Employee.Name;
					try
					{
						// The user name must hold a ':' followed by an integer: for example
						// "abc:12" splits into "abc" and 12, which go to GetEmployee together with
						// the employee ID.
						string[] tmp = Global.EllaVioUser.Name.Split(':');
						BrowseOrgEmployeeDetailed empDetailed = BrowseOrgLogic.GetEmployee(tmp[0],
							int.Parse(tmp[1]), value.Employee.ID);
						// A null result, or an ApplicationException caught below, leaves the
						// department box with whatever text it already had.
						if(empDetailed != null)
						{
							departmentTextBox.Text = empDetailed.Department.Name;
						}
					}
					catch (ApplicationException ae)
					{
					}
				}
				titleTextBox.Text = value.Title;
				purposeTextBox.Text = value.Purpose;
				// The total is printed with the default ToString, so its format follows the
				// current culture.
				totalTextBox.Text = value.Total.ToString();
				// Status, Dates and Payment are each checked for null on their own; when one is
				// null, its boxes keep their previous text.
				if (value.Status != null)
				{
					statusTextBox.Text = value.Status.StatusText;
				}

				if (value.Dates != null)
				{
					// The "d" format is the current culture's short date pattern.
					submittedDateTextBox.Text = value.Dates.Submitted.ToString("d");

					// DateTime.MinValue marks an approval that has not happened yet, and it is
					// shown as "N/A" instead of a date.
					if (value.Dates.ManagerApproved == DateTime.MinValue)
						managerApprovedTextBox.Text = "N/A";
					else
						managerApprovedTextBox.Text = value.Dates.ManagerApproved.ToString("d");

					if (value.Dates.AccountingApproved == DateTime.MinValue)
						accountingApprovedTextBox.Text = "N/A";
					else
						accountingApprovedTextBox.Text = value.Dates.AccountingApproved.ToString("d");
				}

				if (value.Payment != null)
				{
					// Only a positive amount counts as paid; zero or a negative amount shows "Not
					// Yet" and "N/A" for amount and reference.
					if (value.Payment.Amount > 0)
					{
						paymentMadeTextBox.Text = "Yes";
						paymentAmountTextBox.Text = value.Payment.Amount.ToString();
						paymentReferenceTextBox.Text = value.Payment.ReferenceNumber;
					}
					else
					{
						paymentMadeTextBox.Text = "Not Yet";
						paymentAmountTextBox.Text = "N/A";
						paymentReferenceTextBox.Text = "N/A";
					}
				}

			}
		}

		public bool ReadOnly
		{
			get
			{
				// When the property was never set, it reads as false (editable).
				if (ViewState["ReadOnly"] == null)
					return false;
				return (bool)ViewState["ReadOnly"];
			}
			set
			{
				// Only the title and purpose boxes are switched here; the other boxes keep the
				// Enabled state their markup gives them.
				ViewState["ReadOnly"] = value;
				titleTextBox.Enabled = !value;
				purposeTextBox.Enabled = !value;
			}
		}

		/// <summary>
		/// This property and the three below it read and write Visible on a whole table; a server
		/// control with Visible false is not rendered at all.
		/// </summary>
		public bool ReportAuthorVisible
		{
			get
			{
				return reportAuthorTable.Visible;
			}
			set
			{
				reportAuthorTable.Visible = value;
			}
		}
		public bool GeneralInfoVisible
		{
			get
			{
				return generalInfoTable.Visible;
			}
			set
			{
				generalInfoTable.Visible = value;
			}
		}
		public bool ApprovalsVisible
		{
			get
			{
				return approvalsTable.Visible;
			}
			set
			{
				approvalsTable.Visible = value;
			}
		}
		public bool PaymentsVisible
		{
			get
			{
				return paymentsTable.Visible;
			}
			set
			{
				paymentsTable.Visible = value;
			}
		}

		/// <summary>
		/// This property and the ones that follow do the same for single table rows, so a page can
		/// hide one field while keeping the rest of its section.
		/// </summary>
		public bool NameVisible
		{
			get
			{
				return nameRow.Visible;
			}
			set
			{
				nameRow.Visible = value;
			}
		}
		public bool StatusVisible
		{
			get
			{
				return statusRow.Visible;
			}
			set
			{
				statusRow.Visible = value;
			}
		}
		public bool SubmittedDateVisible
		{
			get
			{
				return submittedDateRow.Visible;
			}
			set
			{
				submittedDateRow.Visible = value;
			}
		}
		public bool ManagerApprovedVisible
		{
			get
			{
				return managerApprovedRow.Visible;
			}
			set
			{
				managerApprovedRow.Visible = value;
			}
		}
		public bool AccountingApprovedVisible
		{
			get
			{
				return accountingApprovedRow.Visible;
			}
			set
			{
				accountingApprovedRow.Visible = value;
			}
		}
		public bool DepartmentVisible
		{
			get
			{
				return departmentRow.Visible;
			}
			set
			{
				departmentRow.Visible = value;
			}
		}
		public bool CostCenterVisible
		{
			get
			{
				return costCenterRow.Visible;
			}
			set
			{
				costCenterRow.Visible = value;
			}
		}
		public bool PaymentMadeVisible
		{
			get
			{
				return paymentMadeRow.Visible;
			}
			set
			{
				paymentMadeRow.Visible = value;
			}
		}
		public bool PaymentAmountVisible
		{
			get
			{
				return paymentAmountRow.Visible;
			}
			set
			{
				paymentAmountRow.Visible = value;
			}
		}
		public bool PaymentReferenceVisible
		{
			get
			{
				return paymentReferenceRow.Visible;
			}
			set
			{
				paymentReferenceRow.Visible = value;
			}
		}
		public bool TitleVisible
		{
			get
			{
				return titleRow.Visible;
			}
			set
			{
				titleRow.Visible = value;
			}
		}
		public bool PurposeVisible
		{
			get
			{
				return purposeRow.Visible;
			}
			set
			{
				purposeRow.Visible = value;
			}
		}
		public bool TotalVisible
		{
			get
			{
				return totalRow.Visible;
			}
			set
			{
				totalRow.Visible = value;
			}
		}
		#endregion

		protected System.Web.UI.WebControls.TextBox titleTextBox;
		protected System.Web.UI.WebControls.TextBox purposeTextBox;
		protected System.Web.UI.WebControls.TextBox totalTextBox;

		protected System.Web.UI.HtmlControls.HtmlTableRow nameRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow departmentRow; 
		protected System.Web.UI.HtmlControls.HtmlTableRow costCenterRow; 
		protected System.Web.UI.HtmlControls.HtmlTableRow titleRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow purposeRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow totalRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow statusRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow submittedDateRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow managerApprovedRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow accountingApprovedRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow paymentMadeRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow paymentAmountRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow paymentReferenceRow;
		protected System.Web.UI.WebControls.TextBox nameTextBox;
		protected System.Web.UI.WebControls.TextBox departmentTextBox;
		protected System.Web.UI.WebControls.TextBox costCenterTextBox;
		protected System.Web.UI.WebControls.TextBox statusTextBox;
		protected System.Web.UI.WebControls.TextBox submittedDateTextBox;
		protected System.Web.UI.WebControls.TextBox managerApprovedTextBox;
		protected System.Web.UI.WebControls.TextBox accountingApprovedTextBox;
		protected System.Web.UI.WebControls.TextBox paymentMadeTextBox;
		protected System.Web.UI.WebControls.TextBox paymentAmountTextBox;
		protected System.Web.UI.WebControls.TextBox paymentReferenceTextBox;
		protected System.Web.UI.HtmlControls.HtmlTableRow reportAuthorRow;	

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent hooks Load before base.OnInit runs, so the handler is in place
			// before the Load event fires.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		/// <summary>
		/// Nothing is loaded here; the boxes are filled only when a caller assigns ExpenseData.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

	}
	
}
