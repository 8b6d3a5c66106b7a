using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace Utility.AddTask {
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

} // namespace Utility.AddTask;
