/*
 * Status and type enums for an add-task request, placed in the service's XML namespace for
 * XmlSerializer.
 */
namespace EmployeeReviews.AddTask {
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public enum AddTaskRequestTaskStatus {
        
        /// <summary>
        /// Zero value, so an unset status reads as NotStarted; XML carries member names, so
        /// renaming breaks the format.
        /// </summary>
        NotStarted,
        
        InProgress,
        
        Completed,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public enum AddTaskRequestTaskType {
        
        /// <summary>
        /// Zero value, the default task type.
        /// </summary>
        Other,
        
        ExpenseReport,
        
        EmployeeReview,
    }
}
