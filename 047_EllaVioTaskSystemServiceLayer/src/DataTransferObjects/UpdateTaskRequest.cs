/*
 * Defines the XML shape of an update-task request in the UpdateTaskService namespace: the employee
 * id, plus the task's id and its subject, dates, status and description.
 */
using System;
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService", IsNullable=false)]
	public class UpdateTaskRequest {
		
		public UpdateTaskRequestEmployee Employee;
		
		public UpdateTaskRequestTask Task;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
	public class UpdateTaskRequestEmployee {
		
		public int Id;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
	public class UpdateTaskRequestTask {
		
		public int Id;
		
		public string Subject;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DueDate;
		
		/// <summary>
		/// The Specified flags record whether each optional date element was present, so a missing
		/// date can be told apart from DateTime.MinValue.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DueDateSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime CompletedDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompletedDateSpecified;
		
		/// <summary>
		/// Status is a plain string here, unlike the enum used in the add request, so its text is
		/// not checked against any enum when the message is read.
		/// </summary>
		public string Status;
		
		public string Description;
	}
}
