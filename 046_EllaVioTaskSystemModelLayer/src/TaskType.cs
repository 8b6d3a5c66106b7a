/*
 * Lists the kinds of work a task's Type property can name.
 */
namespace EllaVio.TaskSystem.ModelLayer {
    public enum TaskType {
        Other = 0,
        ExpenseReport = 1,
        EmployeeReview = 2
    }
}
