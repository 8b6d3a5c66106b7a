namespace MessageBroker.EmployeeChange.EmployeeChangeService_ {
    
    
    /// <summary>
    /// Target namespace shared by the port types in this module. It must match the service's
    /// namespace, including the case of "EllaVio".
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute("http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(true)]
    public sealed class _MODULE_PROXY_ {
    }
}
