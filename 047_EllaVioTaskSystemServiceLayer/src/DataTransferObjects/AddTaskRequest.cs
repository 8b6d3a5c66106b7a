/*
 * Defines the XML shape of an AddTask request in the AddTaskService namespace: an employee id,
 * plus the task's subject, optional due date, type, status and description.
 */
using System;
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService", IsNullable=false)]
	public class AddTaskRequest {
		
		public AddTaskRequestEmployee Employee;
		
		public AddTaskRequestTask Task;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	public class AddTaskRequestEmployee {
		
		public int Id;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	public class AddTaskRequestTask {
		
		public string Subject;
		
		/// <summary>
		/// Serialized as xs:date, so only the calendar day travels and any time part is dropped.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DueDate;
		
		/// <summary>
		/// Follows the XmlSerializer Specified pattern: the flag is set when a DueDate element was
		/// present, and AddTask uses it to tell an omitted date from a real one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DueDateSpecified;
		
		public EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.AddTaskRequestTaskType Type;
		
		public EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.AddTaskRequestTaskStatus Status;
		
		public string Description;
	}

	/// <summary>
	/// AddTask casts this enum and the status enum to model enums by number, so reordering members
	/// here changes which model value a request maps to.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	public enum AddTaskRequestTaskType {
		
		Other,
		
		ExpenseReport,
		
		EmployeeReview,
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	public enum AddTaskRequestTaskStatus {
		
		NotStarted,
		
		InProgress,
		
		Completed,
	}	
}
