/*
 * Defines the AddTask response, which returns only the id of the newly created task, nested inside
 * a Task element.
 */
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService", IsNullable=false)]
	public class AddTaskResponse {
		
		public AddTaskResponseTask Task;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
	public class AddTaskResponseTask {
		
		public int Id;
	}
}
