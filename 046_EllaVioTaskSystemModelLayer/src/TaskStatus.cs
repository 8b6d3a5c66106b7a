/*
 * Lists the progress states a task's Status property can hold.
 */
namespace EllaVio.TaskSystem.ModelLayer {
    public enum TaskStatus {
        NotStarted = 0,
        InProgress = 1,
        Completed = 2
    }
}
