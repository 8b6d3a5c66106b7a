/*
 * User control showing the current user's tasks on two tabs, current and completed. GetBindTasks
 * reads pnlCurrentTask.Visible to choose the grid and asks TaskLogic for current (true) or
 * completed (false) tasks, so each tab handler must switch visibility before calling Update.
 * Viewing and adding hand over to the parent TaskListControl. Deleting calls TaskLogic directly
 * and then rebinds. The user's token and ID come from the identity name split on a colon.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Security.Principal;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Lists current and completed tasks
    /// </summary>
    public class ListTaskControl : System.Web.UI.UserControl
    {
    	#region Private members

    	private const string TabSelectedColor = "#fcd274";
    	private const string TabNormalColor = "#e4eefc";

    	#endregion

    	#region Controls in the .ascx

    	protected System.Web.UI.WebControls.LinkButton currentTasksLinkButton;
    	protected System.Web.UI.WebControls.DataGrid DataGrid1;
    	protected System.Web.UI.WebControls.Button newTaskButton;
    	protected System.Web.UI.WebControls.Button refreshButton;
    	protected System.Web.UI.HtmlControls.HtmlTableCell tdCurrentTask;
    	protected System.Web.UI.WebControls.Panel pnlCurrentTask;
    	protected System.Web.UI.WebControls.DataGrid Datagrid2;
    	protected System.Web.UI.WebControls.Panel pnlCompletedTask;
    	protected System.Web.UI.HtmlControls.HtmlTableCell tdCompletedTask;
    	protected System.Web.UI.WebControls.DataGrid gridCurrentTasks;
    	protected System.Web.UI.WebControls.DataGrid gridCompletedTasks;
    	protected System.Web.UI.WebControls.Literal errorLiteral;
    	protected System.Web.UI.HtmlControls.HtmlTableRow errorRow;

    	#endregion
    	protected System.Web.UI.WebControls.LinkButton completedTasksLinkButton;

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
    		#region AddHandler Stmts

    		this.currentTasksLinkButton.Click += new System.EventHandler(this.currentTasksLinkButton_Click);
			this.completedTasksLinkButton.Click += new System.EventHandler(this.completedTasksLinkButton_Click);
    		this.gridCurrentTasks.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.gridCurrentTasks_ItemCommand);
    		this.gridCompletedTasks.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.gridCurrentTasks_ItemCommand);
    		this.newTaskButton.Click += new System.EventHandler(this.newTaskButton_Click);
    		this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
    		this.Load += new System.EventHandler(this.Page_Load);

    		#endregion
        }

        #endregion

    	#region Event Handlers

    	private void Page_Load(object sender, System.EventArgs e)
    	{
    		// Binds only on the first request; postbacks rebind through the tab, refresh and
    		// command handlers.
    		if (!IsPostBack)
    		{
    			GetBindTasks();
    		}
    	}

    	private void currentTasksLinkButton_Click(object sender, System.EventArgs e)
    	{
    		// Ignored when the tab is already active; otherwise it swaps the highlight, bold text
    		// and panel visibility, then rebinds for the newly visible panel.
    		if (!this.pnlCurrentTask.Visible)
    		{
    			this.tdCurrentTask.BgColor = TabSelectedColor;
    			this.currentTasksLinkButton.Font.Bold = true;
    			this.pnlCurrentTask.Visible = true;

    			this.tdCompletedTask.BgColor = TabNormalColor;
    			this.completedTasksLinkButton.Font.Bold = false;
    			this.pnlCompletedTask.Visible = false;
    			Update();
    		}
    	}

    	private void completedTasksLinkButton_Click(object sender, System.EventArgs e)
    	{
    		if (!this.pnlCompletedTask.Visible)
    		{
    			this.tdCompletedTask.BgColor = TabSelectedColor;
    			this.completedTasksLinkButton.Font.Bold = true;
    			this.pnlCompletedTask.Visible = true;

    			this.tdCurrentTask.BgColor = TabNormalColor;
    			this.currentTasksLinkButton.Font.Bold = false;
    			this.pnlCurrentTask.Visible = false;
    			Update();
    		}
    	}

    	/// <summary>
    	/// Reloads whichever tab is visible.
    	/// </summary>
    	private void refreshButton_Click(object sender, System.EventArgs e)
    	{
    		Update();
    	}

    	/// <summary>
    	/// The parent must be a TaskListControl, or the cast throws InvalidCastException; -1 is
    	/// passed where the View command passes a row's task ID.
    	/// </summary>
    	private void newTaskButton_Click(object sender, System.EventArgs e)
    	{
			((TaskListControl)Parent).DisplayAddUpdateTask(-1);
    	}

    	private void gridCurrentTasks_ItemCommand(object source, DataGridCommandEventArgs e)
    	{
    		// Both grids share this handler, and command names are matched case-sensitively. Cell
    		// 0 of the row must hold a numeric task ID, otherwise int.Parse throws. Delete rebinds
    		// even when DeleteTask reported an error.
    		switch (e.CommandName)
    		{
    			case "View":
    				ViewTask(int.Parse(e.Item.Cells[0].Text));
    				break;
    			case "Delete":
    				DeleteTask(int.Parse(e.Item.Cells[0].Text));
    				Update();
    				break;
    		}
    	}

    	#endregion

    	#region Public methods

    	/// <summary>
    	/// Public entry point for rebinding the visible tab; it delegates to GetBindTasks.
    	/// </summary>
    	public void Update()
    	{
    		GetBindTasks();
    	}

    	#endregion

    	#region Private (helper) methods

		/// <summary>
		/// authInfo[0] is the auth token and authInfo[1] the user ID, from the token:userID name
		/// written at login.
		/// </summary>
		private void GetBindTasks()
		{
			string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
			TaskData[] tasks;

			if (this.pnlCurrentTask.Visible)
			{
				tasks = TaskLogic.GetTasks(authInfo[0], int.Parse(authInfo[1]), true);
				this.gridCurrentTasks.DataSource = tasks;
				this.gridCurrentTasks.DataBind();
			}
			else
			{
				tasks = TaskLogic.GetTasks(authInfo[0], int.Parse(authInfo[1]), false);
				this.gridCompletedTasks.DataSource = tasks;
				this.gridCompletedTasks.DataBind();
			}
		}

    	private void ViewTask(int taskID)
    	{
			((TaskListControl)Parent).DisplayAddUpdateTask(taskID);
    	}

    	/// <summary>
    	/// An ApplicationException becomes a message in the error row; other exceptions propagate
    	/// to the caller.
    	/// </summary>
    	private void DeleteTask(int taskID)
    	{
    		//Delete the task from the database
    		try
    		{
				string[] authInfo = Global.EllaVioUser.Name.Split( new Char[] {':'} );
				TaskLogic.DeleteTask(authInfo[0], int.Parse(authInfo[1]), taskID);
    		}
    		catch (ApplicationException ex)
    		{
    			//Error display with exception text
    			this.errorLiteral.Text = ex.Message;
    			this.errorRow.Visible = true;
    		}
    	}

    	#endregion
    }
}
