/*
 * Defines the GetTask response. Type and status travel as enum member names in strings, and the
 * due and completed dates are optional xs:date elements.
 */
using System;
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.DataTransferObjects {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService", IsNullable=false)]
	public class GetTaskResponse {
		
		public GetTaskResponseTask Task;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/GetTaskService")]
	public class GetTaskResponseTask {
		
		public int Id;
		
		public string Subject;
		
		public string Type;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DueDate;
		
		/// <summary>
		/// GetTaskService sets these Specified flags to false for DateTime.MinValue, which makes
		/// the serializer leave the matching date element out.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DueDateSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime CompletedDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompletedDateSpecified;
		
		public string Description;
		
		public string Status;
	}
}
