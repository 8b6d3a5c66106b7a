/*
 * Carries one task as plain values built from either of two service responses. The list-response
 * constructor fills only ID, subject, type, due date and status, leaving CompletedDate at
 * DateTime.MinValue and Description null. The single-task constructor also copies those two
 * fields. Neither constructor sets EmployeeID, so it reads 0 unless a caller assigns it.
 */
using EllaVio.EmployeePortal.BusinessLayer.GetTasksService;
using EllaVio.EmployeePortal.BusinessLayer.GetTaskService;


namespace EllaVio.EmployeePortal.BusinessLayer {
	public class TaskData {
		private int id;
		private int employeeId;
		private string type;
		private string status;
		private System.DateTime dueDate;
		private System.DateTime completedDate;
		private string subject;
		private string description;


		public int ID {
			get { return id; }
			set { id = value; }
		}

		public int EmployeeID {
			get { return employeeId; }
			set { employeeId = value; }
		}

		public string Type {
			get { return type; }
			set { type = value; }
		}

		public string Status {
			get { return status; }
			set { status = value; }
		}

		public System.DateTime DueDate {
			get { return dueDate; }
			set { dueDate = value; }
		}

		public System.DateTime CompletedDate {
			get { return completedDate; }
			set { completedDate = value; }
		}

		public string Subject {
			get { return subject; }
			set { subject = value; }
		}

		public string Description {
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Used by TaskLogic.GetTasks for each list entry.
		/// </summary>
		internal TaskData (GetTasksResponseTask respTask)
		{
			id = respTask.Id;
			subject = respTask.Subject;
			type = respTask.Type;
			dueDate = respTask.DueDate;
			status = respTask.Status;
		}

		/// <summary>
		/// Used by TaskLogic.GetTask.
		/// </summary>
		internal TaskData (GetTaskResponseTask respTask)
		{
			id = respTask.Id;
			subject = respTask.Subject;
			type = respTask.Type;
			dueDate = respTask.DueDate;
			completedDate = respTask.CompletedDate;
			description = respTask.Description;
			status = respTask.Status;
		}
	}
}
