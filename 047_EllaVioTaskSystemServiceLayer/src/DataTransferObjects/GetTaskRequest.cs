/*
 * Defines the GetTask request: the id of the task to fetch and the id of the employee.
 * GetTaskService passes both to TaskLogic.GetTask.
 */
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService", IsNullable=false)]
	public class GetTaskRequest {
		
		public GetTaskRequestEmployee Employee;
		
		public GetTaskRequestTask Task;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService")]
	public class GetTaskRequestEmployee {
		
		public int Id;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService")]
	public class GetTaskRequestTask {
		
		public int Id;
	}	
}
