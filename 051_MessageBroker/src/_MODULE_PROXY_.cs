/*
 * Empty marker class whose attribute sets BPEL export to false for this module.
 */
namespace MessageBroker {
    
    
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    public sealed class _MODULE_PROXY_ {
    }
}
