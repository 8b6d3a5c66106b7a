/*
 * Exposes task create, read, update and delete operations as static methods. Each one builds a
 * typed request naming the employee, attaches a UsernameToken whose user name is the employee ID
 * and whose password is the auth token, and calls a newly created service proxy. Responses are
 * converted into TaskData or a task ID. Security faults are rethrown as an ApplicationException
 * with a "Not authorized" message, and other SOAP faults with a failure message, keeping the
 * original as the inner exception. Status is handled as a string: AddTask requires it to name an
 * AddTaskRequestTaskStatus value, while UpdateTask passes it through unchecked.
 */
using System;
using System.Collections;
using System.Globalization;
using Microsoft.Web.Services2.Security.Tokens;
using System.Web.Services.Protocols;
using EllaVio.EmployeePortal.BusinessLayer.GetTasksService;
using EllaVio.EmployeePortal.BusinessLayer.GetTaskService;
using EllaVio.EmployeePortal.BusinessLayer.AddTaskService;
using EllaVio.EmployeePortal.BusinessLayer.UpdateTaskService;
using EllaVio.EmployeePortal.BusinessLayer.DeleteTaskService;

namespace EllaVio.EmployeePortal.BusinessLayer {
	/// <summary>
	/// Static-only; the private constructor prevents instances.
	/// </summary>
	public sealed class TaskLogic {
		private TaskLogic () {}


		public static TaskData[] GetTasks (string authToken, int empId, bool bCurrent)
		{
			GetTasksRequestEmployee employee = new GetTasksRequestEmployee ();
			employee.Id = empId;
			// When bCurrent is true the filter is NotStarted and InProgress; when false it is
			// Completed only.
			if (bCurrent) {
				employee.Status = new string[] { "NotStarted", "InProgress" };
			} else {
				employee.Status = new string[] { "Completed" };
			}

			GetTasksRequest request = new GetTasksRequest ();
			request.Employee = employee;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				GetTasksServiceWse wse = new GetTasksServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				GetTasksResponse response = wse.GetTasks (request);

				// Each response entry becomes a summary TaskData through the list constructor, so
				// Description and CompletedDate stay unset. ToArray with the element type yields a
				// strongly typed array, which is empty when no tasks come back.
				ArrayList taskList = new ArrayList ();
				foreach (GetTasksResponseTask respTask in response.Tasks) {
					taskList.Add (new TaskData (respTask));
				}

				TaskData[] tasks = (TaskData[])taskList.ToArray (typeof (TaskData));

				return tasks;
			}  catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to get tasks.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Get Tasks failed.", e);
			}
		}

		public static TaskData GetTask (string authToken, int empId, int taskId)
		{
			GetTaskRequestEmployee employee = new GetTaskRequestEmployee ();
			employee.Id = empId;

			GetTaskRequestTask task = new GetTaskRequestTask ();
			task.Id = taskId;

			GetTaskRequest request = new GetTaskRequest ();
			request.Employee = employee;
			request.Task = task;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				GetTaskServiceWse wse = new GetTaskServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				GetTaskResponse response = wse.GetTask (request);

				// The single-task constructor also copies CompletedDate and Description.
				TaskData respTask = new TaskData (response.Task);

				return respTask;
			}  catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to get the requested task.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Get Task failed.", e);
			}
		}

		public static int AddTask (string authToken, int empId, string subject, DateTime dueDate,
					   string status, string description)
		{
			AddTaskRequestEmployee employee = new AddTaskRequestEmployee ();
			employee.Id = empId;

			AddTaskRequestTask task = new AddTaskRequestTask ();
			task.Subject = subject;
			task.DueDate = dueDate;
			// The due date is always marked as specified, so the XML serializer always sends it,
			// even when it is DateTime.MinValue.
			task.DueDateSpecified = true;
			try {
				// Enum.Parse is case-sensitive here: "InProgress" maps to the enum, while
				// "inprogress" or an unknown name throws ArgumentException, which is rewrapped
				// with the bad value in the message. A null status raises ArgumentNullException,
				// which the same catch handles.
				task.Status = (AddTaskRequestTaskStatus)Enum.Parse (typeof (AddTaskRequestTaskStatus), status);
			} catch (ArgumentException e) {
				throw new ApplicationException ("Task Status not of known type \""
								+ status + "\"", e);
			}
			task.Description = description;
			// Tasks added through this method are always typed Other.
			task.Type = AddTaskRequestTaskType.Other;

			AddTaskRequest request = new AddTaskRequest ();
			request.Employee = employee;
			request.Task = task;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				AddTaskServiceWse wse = new AddTaskServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				AddTaskResponse response = wse.AddTask (request);
				
				// Returns the ID the service assigned to the new task.
				return response.Task.Id;
			}  catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to add the task.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Add Task failed.", e);
			}
		}

		public static void UpdateTask (string authToken, int empId, int taskId, string subject, DateTime dueDate,
					       string status, string description)
		{
			UpdateTaskRequestEmployee employee = new UpdateTaskRequestEmployee ();
			employee.Id = empId;

			UpdateTaskRequestTask task = new UpdateTaskRequestTask ();
			// The check ignores case, so "Completed" or "COMPLETED" stamps the completion time
			// with the local DateTime.Now. Any other status leaves CompletedDate unspecified, so
			// it is not sent.
			if (status.ToLower() == "completed") {
				task.CompletedDate = DateTime.Now;
				task.CompletedDateSpecified = true;
			} else {
				task.CompletedDateSpecified = false;
			}
			task.Description = description;
			// DateTime.MinValue means no due date was given; the field is then marked unspecified
			// and left out of the request instead of being sent as the minimum date.
			if (dueDate != DateTime.MinValue) {
				task.DueDate = dueDate;
				task.DueDateSpecified = true;
			} else {
				task.DueDateSpecified = false;
			}
			task.Id = taskId;
			// Unlike AddTask, the status string is sent unchanged, without being parsed.
			task.Status = status;
			task.Subject = subject;

			UpdateTaskRequest request = new UpdateTaskRequest ();
			request.Employee = employee;
			request.Task = task;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				UpdateTaskServiceWse wse = new UpdateTaskServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				// No result is returned; success is signalled only by the absence of an exception.
				wse.UpdateTask (request);
			}  catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to update the task.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Update Task failed.", e);
			}
		}

		public static void DeleteTask (string authToken, int empId, int taskId)
		{
			DeleteTaskRequestEmployee employee = new DeleteTaskRequestEmployee ();
			employee.Id = empId;

			DeleteTaskRequestTask task = new DeleteTaskRequestTask ();
			task.Id = taskId;

			DeleteTaskRequest request = new DeleteTaskRequest ();
			request.Employee = employee;
			request.Task = task;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				DeleteTaskServiceWse wse = new DeleteTaskServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				// Deletion returns nothing; failure surfaces only as one of the rethrown
				// exceptions.
				wse.DeleteTask (request);
			}  catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to delete the task.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Delete Task failed.", e);
			}
		}
	}
}
