using System;
using System.Collections;

namespace EllaVio.TaskSystem.BusinessLayer
{
	/// <summary>
	///  This static class is responsible for mediating between the data and presentation
	///  layers.  It is invoked by the presentation layer and in turn invokes the data
	///  layer.  It is responsible for this thin layer of 'business logic' that performs
	///  a few checks whenever the presentation layer wants to invoke the data layer.
	/// </summary>
	public sealed class TaskLogic
	{
		/// <summary>
		///  This private field contains the singleton instance of the logic layer that
		///  is accessible from the static Instance property.
		/// </summary>
		private static readonly TaskLogic instance = new TaskLogic();

		/// <summary>
		///  Constructor private to prevent anyone else from creating an instance of
		///  this class.
		/// </summary>
		private TaskLogic()
		{
		}


		/// <summary>
		///  This static read-only property returns the singleton instance of the logic
		///  layer for this application.
		/// </summary>
		public static TaskLogic Instance
		{
			get
			{
				// The field is set once by the static initializer, which the runtime runs only
				// once and before first use. Every caller on any thread therefore gets the same
				// instance, and no locking is needed here.
				return instance;
			}
		}


		/// <summary>
		///  This method accepts the various details that make up a new task and asks
		///  the data layer to create a new row in the table based on these details.
		///  Before calling the appropriate method on the data layer, the employee ID
		///  is checked for a valid value and an exception is thrown if it is found
		///  not to be valid.  The method returns the ID of the newly created task.
		/// </summary>
		public int AddTask
		(
			int employeeId,
			TaskSystem.ModelLayer.TaskType type,
			TaskSystem.ModelLayer.TaskStatus status,
			object dueDate,
			string subject,
			string description
		)
		{
			// Validate the parameter values.
			if (employeeId < 1)
				throw new ArgumentOutOfRangeException("employeeId", "The employeeId must be positive.");
			// All other input parameters were previously checked or are to be checked by the data layer.

			// Call the appropriate data layer method to add the new task.
			return TaskSystem.DataLayer.TaskData.Instance.AddTask
			(
				employeeId,
				type,
				status,
				dueDate,
				null,           // completedDate
				subject,
				description
			);
		}


		/// <summary>
		///  This method accepts the ID of a task to be deleted and asks the data layer to
		///  delete the associated row.  Before calling the appropriate method on the data
		///  layer, the task ID passed to the method is checked for a valid value and an
		///  exception is thrown if it is found not to be valid.  No value is returned.
		/// </summary>
		public void DeleteTask(int taskId)
		{
			// Validate the parameter values.
			if (taskId < 1)
				throw new ArgumentOutOfRangeException("taskId", "The taskId must be positive.");

			// Call the appropriate data layer method to delete the task.
			TaskSystem.DataLayer.TaskData.Instance.DeleteTask(taskId);
		}


		/// <summary>
		///  This method accepts the ID of a task to be retrieved and the ID of the employee
		///  making the request and asks the data layer to retrieve the full details of the
		///  specified task.  Before calling the appropriate method on the data layer, the
		///  task ID and employee ID passed to the method are checked for valid values and
		///  the appropriate task is retrieved.  The employee ID of the task is then checked
		///  that it matches the employee ID passed to the method and that the employee should
		///  thus have access to the task.  An exception with a suitable message is thrown if
		///  either of the input values are found not to be valid or if the task doesn't belong
		///  to the specified employee.  Returns an instance of the Task class that encapsulates
		///  the full task details.
		/// </summary>
		public TaskSystem.ModelLayer.Task GetTask(int taskId, int employeeId)
		{
			// Validate the parameter values.
			if (taskId < 1)
				throw new ArgumentOutOfRangeException("taskId", "The taskId must be positive.");
			// Both IDs are range-checked before the data layer is called, so a zero or negative
			// value fails at once with ArgumentOutOfRangeException instead of reaching the lookup.
			// Ownership can only be checked after the fetch. The task is read in full and then
			// rejected with ApplicationException if its EmployeeId differs, so callers can tell a
			// task belonging to someone else apart from bad arguments by the exception type.
			if (employeeId < 1)
				throw new ArgumentOutOfRangeException("employeeId", "The employeeId must be positive.");

			// Call the appropriate data layer method to retrieve the task.
			ModelLayer.Task task = TaskSystem.DataLayer.TaskData.Instance.GetTask(taskId);

			// Validate the task details for the employee requesting it.
			if (employeeId != task.EmployeeId)
				throw new ApplicationException("Invalid task for employee.");

			// Return the fully populated instance of the Task class.
			return task;
		}


		/// <summary>
		///  This method accepts the ID of an employee whose tasks are to be retrieved, a
		///  task type and an array of task status values that should be included in the
		///  list of tasks.  The employee ID is checked for validity and the method in
		///  the data layer is called to get the required task details.  Returns an
		///  ArrayList containing Task objects for all tasks that match the specified
		///  filters.
		/// </summary>
		public ArrayList GetTasks(int employeeId, object type, TaskSystem.ModelLayer.TaskStatus[] statuses)
		{
			// Validate the parameter values.
			if (employeeId < 1)
				throw new ArgumentOutOfRangeException("employeeId", "The employeeId must be positive.");

			// Call the appropriate data layer method to retrieve the available tasks.
			return TaskSystem.DataLayer.TaskData.Instance.GetTasks(employeeId, type, statuses);
		}


		/// <summary>
		///  This method accepts the various details that make up a updated task and asks
		///  the data layer to update the appropriate row in the table based on these
		///  details.  Before calling the appropriate method on the data layer, the task
		///  ID and employee ID are checked for valid values and an exception is thrown
		///  if one is found not to be valid.  The method returns no value.
		/// </summary>
		public void UpdateTask
		(
			int taskId,
			int employeeId,
			TaskSystem.ModelLayer.TaskStatus status,
			DateTime dueDate,
			DateTime completedDate,
			string subject,
			string description
		)
		{
			// Validate the parameter values.
			if (taskId < 1)
				throw new ArgumentOutOfRangeException("taskId", "The taskId must be positive.");
			// Only the range of employeeId is checked here, and the value goes to the data layer
			// unchanged alongside taskId. dueDate and completedDate are DateTime values, so this
			// path cannot pass a missing date as null. AddTask differs: it takes dueDate as an
			// object and always passes null for completedDate.
			if (employeeId < 1)
				throw new ArgumentOutOfRangeException("employeeId", "The employeeId must be positive.");
			// All other input parameters were previously checked or are to be checked by the data layer.


			// Call the appropriate data layer method to update the task.
			TaskSystem.DataLayer.TaskData.Instance.UpdateTask
			(
				taskId,
				employeeId,
				status,
				dueDate,
				completedDate,
				subject,
				description
			);
		}
	}
}
