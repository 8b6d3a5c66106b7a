namespace Utility.AddTask {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequest {
        
        /// <remarks/>
        public AddTaskRequestEmployee Employee;
        
        /// <remarks/>
        public AddTaskRequestTask Task;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequestEmployee {
        
        /// <remarks/>
        public int Id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public class AddTaskRequestTask {
        
        /// <remarks/>
        public string Subject;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified;
        
        /// <remarks/>
        public AddTaskRequestTaskType Type;
        
        /// <remarks/>
        public AddTaskRequestTaskStatus Status;
        
        /// <remarks/>
        public string Description;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public enum AddTaskRequestTaskType {
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        ExpenseReport,
        
        /// <remarks/>
        EmployeeReview,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public enum AddTaskRequestTaskStatus {
        
        /// <remarks/>
        NotStarted,
        
        /// <remarks/>
        InProgress,
        
        /// <remarks/>
        Completed,
    }
}
