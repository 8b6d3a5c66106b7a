/*
 * Adds or edits a task for the current user inside a TaskListControl parent. TaskID in ViewState
 * picks the mode: -1, meaning nothing is stored, creates a new task through TaskLogic.AddTask and
 * then stores the new ID, and any other value updates that task. Before each render an existing
 * task is reloaded from TaskLogic.GetTask into the fields, unless a failed submit set keepEdits in
 * the same request. A successful save and a cancel both hand control back to the parent's list
 * view.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
	using System;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using EllaVio.EmployeePortal.BusinessLayer;

	/// <summary>
	///		Summary description for AddUpdateTaskControl.
	/// </summary>
	public class AddUpdateTaskControl : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.TextBox subjectText;
		protected System.Web.UI.WebControls.TextBox dueDateText;
		protected System.Web.UI.WebControls.TextBox descriptionText;
		protected System.Web.UI.WebControls.Button submitButton;
		protected System.Web.UI.WebControls.Button cancelButton;
		protected System.Web.UI.WebControls.Literal errorLiteral;
		protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;
		protected System.Web.UI.WebControls.DropDownList statusList;

		// Set when a submit fails, so this request's render keeps the user's entries.
		private bool keepEdits = false;

		/// <summary>
		/// Stored in ViewState so the mode survives postbacks, and read back by parsing its string
		/// form.
		/// </summary>
		public int TaskID
		{
			get
			{
				if(this.ViewState["TaskID"] == null)
				{
					return -1;
				}
				else
				{
					return int.Parse(this.ViewState["TaskID"].ToString());
				}
			}
			set
			{
				this.ViewState["TaskID"] = value;
			}
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			this.Load += new EventHandler(Page_Load);
			this.PreRender += new EventHandler(AddUpdateTaskControl_PreRender);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			
		}

		private void submitButton_Click(object sender, System.EventArgs e)
		{

			// Each check below overwrites the message. An empty due date fails both its required
			// check and the parse below, so the later valid-date message is the one shown.
			errorLiteral.Text = "";
			#region Check for null textbox values
			if(subjectText.Text.Length == 0)
			{
				errorLiteral.Text = "You must specify a Subject.";
			}
			else if(dueDateText.Text.Length == 0)
			{
				errorLiteral.Text = "You must specify a Due Date.";
			}
			else if(descriptionText.Text.Length == 0)
			{
				errorLiteral.Text = "You must specify a Description.";
			}
			#endregion

			#region Check for valid dates
			try
			{
				DateTime.Parse(dueDateText.Text);
			}
			catch(Exception)
			{
				errorLiteral.Text = "You must specify a valid Due Date.";
			}
			#endregion

			try
			{
				// Any message set above skips saving and falls through to show the error row.
				if(errorLiteral.Text.Length==0)
				{
					// The current user's name is split at ':'. The first part and the integer
					// second part identify the user to the business layer.
					string[] ellaVioUser = (Global.EllaVioUser.Name.Split(':'));

					if(TaskID == -1)
					{
						// Add the task to the task list
						TaskID = TaskLogic.AddTask(ellaVioUser[0],
							int.Parse(ellaVioUser[1]),
							subjectText.Text,
							DateTime.Parse(dueDateText.Text),
							statusList.SelectedValue,
							descriptionText.Text);
					}
					else
					{
						TaskLogic.UpdateTask(ellaVioUser[0],
							int.Parse(ellaVioUser[1]),
							TaskID,
							subjectText.Text,
							DateTime.Parse(dueDateText.Text),
							statusList.SelectedValue,
							descriptionText.Text);
					}

					// The parent must be a TaskListControl. DisplayListTask(true) returns to the
					// list, and the return skips the error display below.
					TaskListControl listTask = (TaskListControl)this.Parent;
					listTask.DisplayListTask(true);
					return;
				}
			}
			catch(ApplicationException err)
			{
				// got an application exception from some dependent layer 
				errorLiteral.Text = err.Message;
			}

			// we need to show the error table
			keepEdits = true;
			errorRow.Visible = true;
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			TaskListControl listTask = (TaskListControl)this.Parent;
			listTask.DisplayListTask(false);
		}

		private void AddUpdateTaskControl_PreRender(object sender, EventArgs e)
		{
			// Fields are reloaded from storage on every render of an existing task, except after
			// a failed submit, when the user's entries are kept.
			if(TaskID > 0 && !keepEdits)
			{
				string[] ellaVioUser = (Global.EllaVioUser.Name.Split(':'));
				TaskData task = TaskLogic.GetTask(ellaVioUser[0], int.Parse(ellaVioUser[1]), TaskID);

				subjectText.Text = task.Subject;
				// Written as month/day/year. The submit path reads it back with DateTime.Parse
				// under the current culture.
				dueDateText.Text = task.DueDate.ToString("MM/dd/yyyy");
				descriptionText.Text = task.Description;
				statusList.SelectedIndex = -1;
				// The first status whose value equals task.Status is selected. If none matches,
				// the list keeps the cleared selection set just above.
				for(int i=0; i<statusList.Items.Count; i++)
				{
					ListItem item = statusList.Items[i];
					if(item.Value == task.Status)
					{
						statusList.SelectedIndex = i;
						return;
					}
				}
			}
		}
	}
}
