/*
 * Exposes a SOAP operation that creates a task. The request's employee id and task fields are
 * passed to TaskLogic.Instance.AddTask, and the id it returns is wrapped in a response object. A
 * request is processed only after Global.GetWseUserNameToken finds a security token. Any exception
 * is logged and rethrown through Global.LogAndWrap.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using EllaVio.TaskSystem.BusinessLayer;
using EllaVio.TaskSystem.ServiceLayer.DataTransferObjects;
using int_type = System.Int32;
using AddTaskRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.AddTaskRequest;

namespace EllaVio.TaskSystem.ServiceLayer {
	/// <summary>
	/// Purpose - Add Task to a task list
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	public class AddTaskService : System.Web.Services.WebService {
		#region Public Actions
	
		/// <summary>
		/// <c>AddTask</c> performs an Add Task operation, adding the
		/// given task and returning the new details of the task.
		/// </summary>
		[WebMethod(Description="Adds a task to an employee's task list.")]
		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
		public AddTaskResponse AddTask([System.Xml.Serialization.XmlElementAttribute("TaskDetails")] AddTaskRequest request) {
			try {
				Global.LogTrace("AddTaskService.AddTask");
				// Throws when the SOAP context carries no token, so the task is never added for
				// such a request; the token value itself is not used here.
				Global.GetWseUserNameToken();
            
				AddTaskRequestTask task = request.Task;
            
				// Boxing lets an absent date travel as null. A request without a DueDate element
				// leaves DueDateSpecified false, so the business call gets null rather than
				// DateTime.MinValue.
				object dueDate = task.DueDateSpecified? (object) task.DueDate: null;

				// The DTO enums are cast to the model enums by numeric value, so the member order
				// in the DTO enums decides which model value is chosen.
				int taskId = TaskLogic.Instance.AddTask(request.Employee.Id,
				                                        (ModelLayer.TaskType)task.Type,
				                                        (ModelLayer.TaskStatus)task.Status,
				                                        dueDate,
				                                        task.Subject,
				                                        task.Description);
            
				return AssembleResponse(taskId);
			}
			catch(Exception ex) {
				throw Global.LogAndWrap(ex, "AddTaskFault");
			}
		}
		#endregion			
		#region Static/Shared Methods
        
		/// <summary>
		/// Builds a response whose only content is the new task's id; for example, a taskId of 17
		/// yields response.Task.Id equal to 17.
		/// </summary>
		private static AddTaskResponse AssembleResponse(int_type taskId) {
			AddTaskResponse response = new AddTaskResponse();

			response.Task = new AddTaskResponseTask();
			response.Task.Id = taskId;

			return response;
		}
		#endregion
	}
}
