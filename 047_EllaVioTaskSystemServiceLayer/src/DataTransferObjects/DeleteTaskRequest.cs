/*
 * Defines the DeleteTask request: an employee id and the id of the task to remove. Each is wrapped
 * in its own element in the DeleteTaskService namespace.
 */
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService", IsNullable=false)]
	public class DeleteTaskRequest {
		
		public DeleteTaskRequestEmployee Employee;
		
		public DeleteTaskRequestTask Task;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
	public class DeleteTaskRequestEmployee {
		
		public int Id;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
	public class DeleteTaskRequestTask {
		
		public int Id;
	}
}
