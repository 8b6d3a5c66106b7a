/*
 * Calls the Task System's web services through the portal's generated WSE proxies as employee 12
 * and checks adding, listing, reading, updating and deleting tasks. The constructor fetches a
 * token for that employee; Signed attaches it to a proxy as the password of a UsernameToken whose
 * user name is "12", and each helper builds one request and sends it through a fresh signed proxy.
 * Tests that keep a task delete it in a finally block so a failing assertion leaves no task
 * behind. Because Signed reads the token field each time it runs, swapping the field changes the
 * credentials of every later call.
 */
using System;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using AddTask = EllaVio.EmployeePortal.BusinessLayer.AddTaskService;
using DeleteTask = EllaVio.EmployeePortal.BusinessLayer.DeleteTaskService;
using GetTask = EllaVio.EmployeePortal.BusinessLayer.GetTaskService;
using GetTasks = EllaVio.EmployeePortal.BusinessLayer.GetTasksService;
using UpdateTask = EllaVio.EmployeePortal.BusinessLayer.UpdateTaskService;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Task System's services on the running site, through the Employee Portal's proxies, with
	/// a token from the Security System's Authenticate.
	/// </summary>
	public class TaskSystemTests
	{
		/// <summary>
		/// Not readonly because ARefusedTokenIsAFaultAndAddsNothing swaps it; xUnit builds a new
		/// instance for each test, so the swap stays within that test.
		/// </summary>
		private string token;

		public TaskSystemTests()
		{
			token = SecuritySystemTests.Token("Earl12");
		}

		[Fact]
		public void AnAddedTaskIsListedAndTheFiltersKeepOnlyMatchingTasks()
		{
			int id = Add(AddTask.AddTaskRequestTaskType.ExpenseReport, AddTask.AddTaskRequestTaskStatus.InProgress, "File the Q2 report");
			try
			{
				// No type and all three statuses lists every task of the employee, so the new one
				// must be there.
				Assert.Contains(id, Ids(null, "NotStarted", "InProgress", "Completed"));
				Assert.Contains(id, Ids("ExpenseReport", "InProgress"));
				Assert.Contains(id, Ids("ExpenseReport"));
				// A different type with the right status leaves the task out, so the type filter
				// applies on top of the status filter.
				Assert.DoesNotContain(id, Ids("Other", "InProgress"));
				// The right type with only other statuses leaves it out too.
				Assert.DoesNotContain(id, Ids("ExpenseReport", "NotStarted", "Completed"));
			}
			finally
			{
				Delete(id);
			}
		}

		[Fact]
		public void GetTaskReturnsTheTaskAndFailsForAnUnknownOne()
		{
			int id = Add(AddTask.AddTaskRequestTaskType.Other, AddTask.AddTaskRequestTaskStatus.NotStarted, "Order a badge");
			try
			{
				GetTask.GetTaskResponseTask task = Get(id);
				Assert.Equal("Order a badge", task.Subject);
				Assert.Equal("NotStarted", task.Status);
				// The due date that Add sets comes back unchanged.
				Assert.Equal(new DateTime(2006, 6, 1), task.DueDate);
				// An id with no task is expected to come back as a SOAP fault, not an empty
				// result.
				Assert.ThrowsAny<SoapException>(delegate { Get(999999); });
			}
			finally
			{
				Delete(id);
			}
		}

		[Fact]
		public void UpdateTaskChangesStatusDueDateAndSubject()
		{
			int id = Add(AddTask.AddTaskRequestTaskType.Other, AddTask.AddTaskRequestTaskStatus.NotStarted, "Order a badge");
			try
			{
				UpdateTask.UpdateTaskServiceWse service = Signed(new UpdateTask.UpdateTaskServiceWse());
				UpdateTask.UpdateTaskRequest request = new UpdateTask.UpdateTaskRequest();
				request.Employee = new UpdateTask.UpdateTaskRequestEmployee();
				request.Employee.Id = 12;
				request.Task = new UpdateTask.UpdateTaskRequestTask();
				request.Task.Id = id;
				request.Task.Subject = "Order two badges";
				request.Task.Status = "Completed";
				request.Task.DueDate = new DateTime(2006, 7, 1);
				// DueDateSpecified must be true or the serializer leaves DueDate out of the
				// request.
				request.Task.DueDateSpecified = true;
				service.UpdateTask(request);

				GetTask.GetTaskResponseTask task = Get(id);
				Assert.Equal("Order two badges", task.Subject);
				Assert.Equal("Completed", task.Status);
				Assert.Equal(new DateTime(2006, 7, 1), task.DueDate);

				// The owner passes the task on to Holmez10; then it is no longer Earl12's to change.
				request.Employee.Id = 10;
				Signed(new UpdateTask.UpdateTaskServiceWse()).UpdateTask(request);
				// With the task passed on, the same request sent again as employee 12 must be
				// refused.
				request.Employee.Id = 12;
				Assert.ThrowsAny<SoapException>(delegate { Signed(new UpdateTask.UpdateTaskServiceWse()).UpdateTask(request); });
			}
			finally
			{
				Delete(id);
			}
		}

		[Fact]
		public void DeleteTaskRemovesTheTaskFromTheList()
		{
			int id = Add(AddTask.AddTaskRequestTaskType.Other, AddTask.AddTaskRequestTaskStatus.NotStarted, "Order a badge");
			Delete(id);
			// The deleted id no longer appears even in the list over all statuses.
			Assert.DoesNotContain(id, Ids(null, "NotStarted", "InProgress", "Completed"));
		}

		[Fact]
		public void ARefusedTokenIsAFaultAndAddsNothing()
		{
			// Counting before and after keeps the check valid whatever tasks already exist.
			int before = Ids(null, "NotStarted", "InProgress", "Completed").Length;
			string valid = token;
			token = "made-up";
			Assert.ThrowsAny<SoapException>(delegate { Add(AddTask.AddTaskRequestTaskType.Other, AddTask.AddTaskRequestTaskStatus.NotStarted, "Sneak in"); });
			// The valid token is restored before the second count because Ids signs with whatever
			// the field holds.
			token = valid;
			Assert.Equal(before, Ids(null, "NotStarted", "InProgress", "Completed").Length);
		}

		private T Signed<T>(T service) where T : WebServicesClientProtocol
		{
			// The user name is the employee id as text, and the token travels in plain text as the
			// password.
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("12", token, PasswordOption.SendPlainText));
			return service;
		}

		private int Add(AddTask.AddTaskRequestTaskType type, AddTask.AddTaskRequestTaskStatus status, string subject)
		{
			AddTask.AddTaskRequest request = new AddTask.AddTaskRequest();
			request.Employee = new AddTask.AddTaskRequestEmployee();
			request.Employee.Id = 12;
			request.Task = new AddTask.AddTaskRequestTask();
			request.Task.Subject = subject;
			request.Task.Type = type;
			request.Task.Status = status;
			request.Task.DueDate = new DateTime(2006, 6, 1);
			request.Task.DueDateSpecified = true;
			// The service assigns the id; the other helpers identify the task only by the value
			// returned here.
			return Signed(new AddTask.AddTaskServiceWse()).AddTask(request).Task.Id;
		}

		private GetTask.GetTaskResponseTask Get(int id)
		{
			GetTask.GetTaskRequest request = new GetTask.GetTaskRequest();
			request.Employee = new GetTask.GetTaskRequestEmployee();
			request.Employee.Id = 12;
			request.Task = new GetTask.GetTaskRequestTask();
			request.Task.Id = id;
			return Signed(new GetTask.GetTaskServiceWse()).GetTask(request).Task;
		}

		private int[] Ids(string type, params string[] statuses)
		{
			GetTasks.GetTasksRequest request = new GetTasks.GetTasksRequest();
			request.Employee = new GetTasks.GetTasksRequestEmployee();
			request.Employee.Id = 12;
			request.Employee.Type = type;
			request.Employee.Status = statuses;
			GetTasks.GetTasksResponseTask[] tasks = Signed(new GetTasks.GetTasksServiceWse()).GetTasks(request).Tasks;
			// A response with no tasks has a null Tasks array, turned into an empty one so
			// Contains and Length still work.
			return tasks == null ? new int[0] : Array.ConvertAll(tasks, delegate(GetTasks.GetTasksResponseTask task) { return task.Id; });
		}

		private void Delete(int id)
		{
			DeleteTask.DeleteTaskRequest request = new DeleteTask.DeleteTaskRequest();
			request.Employee = new DeleteTask.DeleteTaskRequestEmployee();
			request.Employee.Id = 12;
			request.Task = new DeleteTask.DeleteTaskRequestTask();
			request.Task.Id = id;
			Signed(new DeleteTask.DeleteTaskServiceWse()).DeleteTask(request);
		}
	}
}
