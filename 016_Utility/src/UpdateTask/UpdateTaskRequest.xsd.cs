namespace Utility.UpdateTask {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequest {
        
        /// <remarks/>
        public UpdateTaskRequestEmployee Employee;
        
        /// <remarks/>
        public UpdateTaskRequestTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestEmployee {
        
        /// <remarks/>
        public int Id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestTask {
        
        /// <remarks/>
        public int Id;
        
        /// <remarks/>
        public string Subject;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CompletedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletedDateSpecified;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string Description;
    }
}
