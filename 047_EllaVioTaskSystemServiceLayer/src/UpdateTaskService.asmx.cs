/*
 * Handles a web request to update one task. It reads the caller's user name from the WSE user-name
 * token, calls TaskLogic.Instance.GetTask with the task id and that name as an integer, then
 * converts the request fields and passes them to TaskLogic.Instance.UpdateTask. Any exception is
 * logged and rethrown as the fault from Global.LogAndWrap.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using EllaVio.TaskSystem.BusinessLayer;
using EllaVio.TaskSystem.ServiceLayer.DataTransferObjects;
using EllaVio.TaskSystem.ModelLayer;
using datetime_type = System.DateTime;
using string_type = System.String;
using int_type = System.Int32;
using UpdateTaskRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.UpdateTaskRequest;

namespace EllaVio.TaskSystem.ServiceLayer {
	/// <summary>
	/// Purpose - Update Task from a task list
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
	public class UpdateTaskService : System.Web.Services.WebService {
		#region Public Actions
	
		/// <summary>
		/// <c>UpdateTask</c> performs an Update Task operation, updating the
		/// given task.
		/// </summary>
		[WebMethod(Description="Updates a task from an employee's task list.")]
		public void UpdateTask([System.Xml.Serialization.XmlElementAttribute("TaskDetails")] UpdateTaskRequest request) {
			try {
				Global.LogTrace("UpdateTaskService.UpdateTask");
				// This name is later parsed as an integer, so a non-numeric name throws
				// FormatException, which the catch below wraps.
				string_type userName = Global.GetWseUserNameToken().Username;
            
				UpdateTaskRequestTask task = request.Task;
				int_type taskId = task.Id;
				// The employee comes from the request, not from the token.
				int_type employeeId = request.Employee.Id;
				// Only the task's own employee, the token's user, may change it and pass it on to another.
				TaskLogic.Instance.GetTask(taskId, int_type.Parse(userName));

				// Case-insensitive parse; a null or unknown status throws and ends in the catch.
				TaskStatus status = (TaskStatus)Enum.Parse(typeof(TaskStatus), task.Status, true);

				// A due date the request leaves unset is passed on as DateTime.MinValue.
				datetime_type dueDate = task.DueDateSpecified ? task.DueDate : DateTime.MinValue;
				
				datetime_type completedDate = task.CompletedDateSpecified ? task.CompletedDate : DateTime.MinValue;
				
				string_type subject = task.Subject;

				string_type description = task.Description;

				TaskLogic.Instance.UpdateTask(taskId, employeeId, status, dueDate, completedDate, subject, description);
			}
			catch(Exception ex) {
				// Callers see the wrapped fault, not the original exception.
				throw Global.LogAndWrap(ex, "UpdateTaskFault");
			}
		}
		#endregion			
	}
}
