namespace Utility.DeleteTask {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequest {
        
        /// <remarks/>
        public DeleteTaskRequestEmployee Employee;
        
        /// <remarks/>
        public DeleteTaskRequestTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestEmployee {
        
        /// <remarks/>
        public int Id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestTask {
        
        /// <remarks/>
        public int Id;
    }
}
