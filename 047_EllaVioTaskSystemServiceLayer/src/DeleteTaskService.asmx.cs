/*
 * Exposes a SOAP operation that deletes one task by id through TaskLogic.Instance.DeleteTask and
 * returns nothing. As in the other task services, it first requires a security token and routes
 * any exception through Global.LogAndWrap.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using EllaVio.TaskSystem.BusinessLayer;
using EllaVio.TaskSystem.ServiceLayer.DataTransferObjects;
using string_type = System.String;
using DeleteTaskRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.DeleteTaskRequest;

namespace EllaVio.TaskSystem.ServiceLayer {
	/// <summary>
	/// Purpose - Delete Task from a task list
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
	public class DeleteTaskService : System.Web.Services.WebService {
		#region Public Actions
	
		/// <summary>
		/// <c>DeleteTask</c> performs an Delete Task operation, deleting the
		/// given task.
		/// </summary>
		[WebMethod(Description="Deletes a task from an employee's task list.")]
		public void DeleteTask([System.Xml.Serialization.XmlElementAttribute("TaskDetails")] DeleteTaskRequest request) {
			try {
				Global.LogTrace("DeleteTaskService.DeleteTask");
				// Throws before the delete when no security token came with the request.
				Global.GetWseUserNameToken();
            
				// Only the task id is passed on. A missing Task element leaves request.Task null,
				// and the resulting exception is logged and rethrown by the catch below.
				TaskLogic.Instance.DeleteTask(request.Task.Id);
			}
			catch(Exception ex) {
				throw Global.LogAndWrap(ex, "DeleteTaskFault");
			}
		}
		#endregion			
	}
}
