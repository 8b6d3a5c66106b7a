/*
 * Defines the GetTasks request filter: an employee id, an optional task type name, and any number
 * of status names.
 */
using System;
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService", IsNullable=false)]
	public class GetTasksRequest {
		
		public GetTasksRequestEmployee Employee;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTasksService")]
	public class GetTasksRequestEmployee {
		
		public int Id;
		
		public string Type;
		
		/// <summary>
		/// Each status name arrives as its own Status element directly under the employee, with no
		/// wrapping array element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Status")]
		public string[] Status;
	}
}
