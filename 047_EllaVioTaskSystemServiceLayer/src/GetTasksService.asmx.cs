/*
 * Exposes a SOAP operation that lists an employee's tasks, optionally narrowed by a type and by
 * statuses given as names. The names are parsed into model enums, and TaskLogic.Instance.GetTasks
 * returns an ArrayList of model tasks. AssembleResponse then copies each task into a summary
 * entry. A security token is required first, and parse or lookup failures are logged and rethrown
 * via Global.LogAndWrap.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using EllaVio.TaskSystem.BusinessLayer;
using EllaVio.TaskSystem.ModelLayer;
using EllaVio.TaskSystem.ServiceLayer.DataTransferObjects;
using int_type = System.Int32;
using GetTasksRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.GetTasksRequest;

namespace EllaVio.TaskSystem.ServiceLayer {
	/// <summary>
	/// Purpose - Get the tasks of an employee
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
	public class GetTasksService : System.Web.Services.WebService {
		#region Public Actions
	
		/// <summary>
		/// <c>GetTasks</c> performs an Get Task operation, returning
		/// a list of the tasks belonging to a particular employee.
		/// </summary>
		[WebMethod(Description="Returns a list of an employee's tasks.")]
		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
		public GetTasksResponse GetTasks([System.Xml.Serialization.XmlElementAttribute("TaskDetails")] GetTasksRequest request) {
			try {
				Global.LogTrace("GetTasksService.GetTasks");
				Global.GetWseUserNameToken();

				GetTasksRequestEmployee employee = request.Employee;
				
				int employeeId = employee.Id;

				// The type name is matched ignoring case, so a name differing only in case from a
				// member still parses, while an unknown name throws ArgumentException. With no
				// Type element, null is passed on instead.
				object type = employee.Type != null?  Enum.Parse(typeof(ModelLayer.TaskType), employee.Type, true): null;
				
				// A missing Status list gives a zero-length array rather than null, so both the
				// loop below and GetTasks always receive an array.
				ModelLayer.TaskStatus[] statuses = new ModelLayer.TaskStatus[employee.Status != null ? employee.Status.Length : 0];
				for(int i = 0; i < statuses.Length; i++) {
					// Each name is parsed case-insensitively; a single unknown name aborts the
					// whole request with an exception.
					statuses[i] = (ModelLayer.TaskStatus) Enum.Parse(typeof(ModelLayer.TaskStatus), employee.Status[i], true);
				}
				
				ArrayList list = TaskLogic.Instance.GetTasks(employeeId, type, statuses);

				return AssembleResponse(list);
			}
			catch(Exception ex) {
				throw Global.LogAndWrap(ex, "GetTasksFault");
			}
		}
		#endregion
		#region Static/Shared Methods
        
		private static GetTasksResponse AssembleResponse(ArrayList tasks) {
			GetTasksResponse response = new GetTasksResponse();
			// The array is sized to the result count, so an empty result still produces a
			// non-null, zero-length Tasks array.
			GetTasksResponseTask[] taskList = response.Tasks = new GetTasksResponseTask[tasks.Count];

			for(int i = 0; i < tasks.Count; i++) {
				// Every list entry must be a ModelLayer.Task, or this cast throws.
				ModelLayer.Task task = (ModelLayer.Task) tasks[i];
				GetTasksResponseTask responseTask = taskList[i] = new GetTasksResponseTask();
				responseTask.Id = task.Id;
				responseTask.Type = task.Type.ToString();
				responseTask.Status = task.Status.ToString();
				responseTask.DueDate = task.DueDate;
				// A DateTime.MinValue due date is treated as no date, which leaves the DueDate
				// element out of that entry.
				responseTask.DueDateSpecified = task.DueDate != DateTime.MinValue;
				responseTask.Subject = task.Subject;
			}

			return response;
		}
		#endregion
	}
}
