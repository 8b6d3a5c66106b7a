/*
 * Exposes a SOAP operation that fetches one task. The task id and employee id go to
 * TaskLogic.Instance.GetTask, and the returned model task is copied field by field into a
 * GetTaskResponse. A security token must be present first, and failures are logged and rethrown
 * via Global.LogAndWrap.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using EllaVio.TaskSystem.BusinessLayer;
using EllaVio.TaskSystem.ModelLayer;
using EllaVio.TaskSystem.ServiceLayer.DataTransferObjects;
using int_type = System.Int32;
using GetTaskRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.GetTaskRequest;

namespace EllaVio.TaskSystem.ServiceLayer {
	/// <summary>
	/// Purpose - Get a task given an Id
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/TaskSystem/GetTaskService")]
	public class GetTaskService : System.Web.Services.WebService {
		#region Public Actions
	
		/// <summary>
		/// <c>GetTask</c> performs an Get Task operation, returning the
		/// details of the task with the given Id.
		/// </summary>
		[WebMethod(Description="Returns the details of a particular task.")]
		[return: System.Xml.Serialization.XmlElementAttribute("TaskDetails")]
		public GetTaskResponse GetTask([System.Xml.Serialization.XmlElementAttribute("TaskDetails")] GetTaskRequest request) {
			try {
				Global.LogTrace("GetTaskService.GetTask");
				Global.GetWseUserNameToken();

				// The argument order is task id first, then employee id.
				ModelLayer.Task task = TaskLogic.Instance.GetTask(request.Task.Id, request.Employee.Id);

				return AssembleResponse(task);
			}
			catch(Exception ex) {
				throw Global.LogAndWrap(ex, "GetTaskFault");
			}
		}
		#endregion
		#region Static/Shared Methods
        
		private static GetTaskResponse AssembleResponse(ModelLayer.Task task) {
			GetTaskResponse response = new GetTaskResponse();

			response.Task = new GetTaskResponseTask();
			response.Task.CompletedDate = task.CompletedDate;
			// DateTime.MinValue is treated as no date: such a value sets the flag false, so the
			// CompletedDate element is left out of the XML, while any other value is sent.
			response.Task.CompletedDateSpecified = task.CompletedDate != DateTime.MinValue;
			response.Task.Description = task.Description;
			response.Task.DueDate = task.DueDate;
			response.Task.DueDateSpecified = task.DueDate != DateTime.MinValue;
			response.Task.Id = task.Id;
			response.Task.Subject = task.Subject;
			// Enums become their member names; for example, a model status whose member is named
			// InProgress is sent as the string InProgress.
			response.Task.Status = task.Status.ToString();
			response.Task.Type = task.Type.ToString();

			return response;
		}
		#endregion
	}
}
