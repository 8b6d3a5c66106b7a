/*
 * Defines the task type and task status values, which XML serialization writes by member name in
 * the add-task service namespace. Declaration order sets the numeric values, so Other and
 * NotStarted are zero.
 */
namespace ExpenseReportOrchestration.AddTask {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public enum AddTaskRequestTaskType {
        Other,
        ExpenseReport,
        EmployeeReview,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/AddTaskService")]
    public enum AddTaskRequestTaskStatus {
        NotStarted,
        InProgress,
        Completed,
    }
}
