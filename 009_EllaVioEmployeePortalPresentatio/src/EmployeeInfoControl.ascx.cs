using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	///		Summary description for EmployeeInfoControl.
	///		This control is responsible for displaying a drop-down list of the
	///		employees (or the specific employee), the bonus review flag and
	///		the manager override.
	/// </summary>
	public class EmployeeInfoControl : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.DropDownList employeeNameList;
		protected System.Web.UI.WebControls.CheckBox bonusReviewCheckBox;
		protected System.Web.UI.HtmlControls.HtmlTableRow employeeNameRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow bonusReviewRow;
		protected System.Web.UI.HtmlControls.HtmlTableRow managerOverrideRow;
		protected System.Web.UI.HtmlControls.HtmlTable employeeInfoTable;
		protected System.Web.UI.WebControls.Literal managerOverrideLiteral;

		#region Properties
		public string[] EmployeeList
		{
			get
			{
				// Returns display texts only. Item values, which hold the IDs, are not included.
				string[] retVal = new string[employeeNameList.Items.Count];
				for (int count = 0; count < retVal.Length; count++)
				{
					retVal[count] = employeeNameList.Items[count].Text;
				}
				return retVal;
			}
			set
			{
				// Replaces all items. Items added here get the same text as value.
				employeeNameList.Items.Clear();
				foreach(string el in value)
				{
					employeeNameList.Items.Add(new ListItem(el));
				}
			}
		}

		/// <summary>
		///		Get/set the selected employee
		/// </summary>
		public string SelectedEmployee
		{
			get
			{
				// Requires a selected item. With an empty list SelectedItem is null and this
				// throws.
				return employeeNameList.SelectedItem.Text;
			}
			set
			{
				// An unknown name makes FindByText return null and IndexOf return -1, which clears
				// the selection.
				employeeNameList.SelectedIndex = employeeNameList.Items.IndexOf(employeeNameList.Items.FindByText(value));
			}
		}

		/// <summary>
		///		Get/set the selected employee ID
		/// </summary>
		public int SelectedEmployeeID
		{
			get
			{
                try
                {
                    // An empty or non-numeric SelectedValue yields -1 instead of throwing.
                    int sel = int.Parse(employeeNameList.SelectedValue);
                    return sel;
                }
                catch (FormatException)
                {
                    return -1;
                }
			}
			set
			{
				// Every item value must parse as an int or this throws. If several items match,
				// the last one stays selected.
				for (int count = 0; count < employeeNameList.Items.Count; count++)
				{
					if (int.Parse(employeeNameList.Items[count].Value) == value)
					{
						employeeNameList.SelectedIndex = count;
					}
				}
			}
		}

		public int ManagerOverrideID
		{
			get
			{
				// Throws unless the literal already holds a number, for example one set through
				// the setter.
				return int.Parse(managerOverrideLiteral.Text);
			}
			set
			{
				managerOverrideLiteral.Text = value.ToString();
			}
		}

		/// <summary>
		///		Get/set the bonus review flag
		/// </summary>
		public bool BonusReview
		{
			get
			{
				return bonusReviewCheckBox.Checked;
			}
			set
			{
				bonusReviewCheckBox.Checked = value;
			}
		}

		/// <summary>
		///		Get/set the read-only flag
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				// Stored in view state so the flag survives postbacks. It defaults to false.
				if (ViewState["ReadOnly"] == null)
				{
					return false;
				}
				else
				{
					return (bool)ViewState["ReadOnly"];
				}
			}
			set
			{
				ViewState["ReadOnly"] = value;
				
				employeeNameList.Enabled = !value;
				bonusReviewCheckBox.Enabled = !value;

				// make the employee info table border visible or not
				employeeInfoTable.Border = value ? 0 : 1;
			}
		}

		/// <summary>
		///		Specify whether to show the manager override row
		/// </summary>
		public bool ManagerOverrideVisible
		{
			get
			{
				// Defaults to true. Only the setter touches the row, so the default just mirrors
				// the markup's initial state.
				if (ViewState["ManagerOverrideVisible"] == null)
				{
					return true;
				}
				else
				{
					return (bool)ViewState["ManagerOverrideVisible"];
				}
			}
			set
			{
				ViewState["ManagerOverrideVisible"] = value;
				managerOverrideRow.Visible = value;
			}
		}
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.EmployeeInfoControl_Init);

		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{		
			
		}

		private void EmployeeInfoControl_Init(object sender, System.EventArgs e)
		{
			// Runs in Init, before view state is loaded, and only on the first request. On
			// postback the list items come back from view state.
			if (!IsPostBack)
			{
				// Find all employees in the company, don't filter
                string[] userInfo = Global.EllaVioUser.Name.Split(':');
				// An empty search string is passed so that no filter is applied.
				BrowseOrgEmployeeDetailed[] de = BrowseOrgLogic.FindEmployeeByNameOrID(userInfo[0], int.Parse(userInfo[1]), "");

				// Put the list in the drop down
				employeeNameList.DataSource = de;
				employeeNameList.DataBind();
			}
		}
	}
}
