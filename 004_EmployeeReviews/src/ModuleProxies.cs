namespace EmployeeReviews {
    #pragma warning disable 0164
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 0129

    /// <summary>
    ///module proxy metadata.
    ///</summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    public sealed class _MODULE_PROXY_ {
    }
}
namespace EmployeeReviews.AddTask.AddTaskService_ {
    #pragma warning disable 0164
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 0129

    /// <summary>
    ///module proxy metadata.
    ///</summary>
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespace(@"http://EllaVio.com/TaskSystem/AddTaskService")]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(true)]
    public sealed class _MODULE_PROXY_ {
    }
}
