/*
 * Lists three employee actions, with Add as the default value 0.
 */
namespace EllaVio.HRApplication.ModelLayer
{
    public enum EmployeeOperation
    {
        Add,
        Update,
        Remove
    }
}
