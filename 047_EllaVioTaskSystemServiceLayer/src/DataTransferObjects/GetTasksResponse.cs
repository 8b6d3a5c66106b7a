/*
 * Defines the GetTasks response: a list of task summaries with id, subject, type and status names,
 * and an optional due date, but without description or completed date.
 */
using System;
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService", IsNullable=false)]
	public class GetTasksResponse {
		
		/// <summary>
		/// Wraps the entries in a Tasks element with one Task child for each entry; null entries
		/// are not allowed.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Task", IsNullable=false)]
		public GetTasksResponseTask[] Tasks;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
	public class GetTasksResponseTask {
		
		public int Id;
		
		public string Subject;
		
		public string Type;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DueDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DueDateSpecified;
		
		public string Status;
	}
}
