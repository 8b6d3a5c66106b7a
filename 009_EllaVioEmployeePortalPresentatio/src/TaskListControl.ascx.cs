using System;
using EllaVio.EmployeePortal.BusinessLayer;
using Microsoft.SharePoint.WebPartPages;

namespace EllaVio.EmployeePortal.PresentationLayer
{
 /// <summary>
 /// Hosts a list view and an add/update view of tasks and shows exactly one of them at a time. The
 /// parent control is expected to be a SharePoint WebPart, whose title is changed on each switch.
 /// </summary>
 public class TaskListControl : System.Web.UI.UserControl
 {
        #region Web Controls

  protected ListTaskControl ListTaskControl1;
  protected AddUpdateTaskControl AddUpdateTaskControl1;

        #endregion Web Controls

        #region Event Handlers

  protected override void OnInit(EventArgs e)
  {
   //
   // CODEGEN: This call is required by the ASP.NET Web Form Designer.
   //
   InitializeComponent();
   // Handlers are wired before base.OnInit so the Load handler is attached before the base class
   // raises later events.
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

  private void Page_Load(object sender, System.EventArgs e)
  {
  }

        #endregion Event Handlers

        #region Logic Specific to This Control

        /// <summary>
        /// Displays the list task control,
        /// allowing the user to view currently assigned tasks.
        /// </summary>
        /// <param name="update">
        /// Indicates whether or not to update
        /// the data to be displayed.
        /// </param>
  public void DisplayListTask(bool update)
  {
            ((WebPart)(object)this.Parent).Title = "Task List";
   // Both visibility flags are set on every switch, so the two child controls are never shown
   // together.
   this.ListTaskControl1.Visible = true;
   this.AddUpdateTaskControl1.Visible = false;

            // Grab the latest assigned tasks...
   if (update) ListTaskControl1.Update();
  }

        /// <summary>
        /// Switches views from the ListTaskControl
        /// to the AddUpdateTaskControl.
        /// </summary>
        /// <param name="taskID">The task to edit.</param>
  public void DisplayAddUpdateTask(int taskID)
  {
            ((WebPart)(object)this.Parent).Title = "Add / Update Task";
   this.AddUpdateTaskControl1.Visible = true;
   this.ListTaskControl1.Visible = false;
   // The task ID is assigned after the edit view is made visible, and it is set on every call,
   // even when the same task is shown again.
   this.AddUpdateTaskControl1.TaskID = taskID;
  }

        #endregion Logic Specific to This Control
 }
}
