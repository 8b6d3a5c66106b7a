namespace Utility.AddTask {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskResponse {
        
        /// <remarks/>
        public AddTaskResponseTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskResponseTask {
        
        /// <remarks/>
        public int Id;
    }
}
