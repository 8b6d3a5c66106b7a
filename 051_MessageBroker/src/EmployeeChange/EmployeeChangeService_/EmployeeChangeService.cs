/*
 * Declares the port type that orchestrations use to call the EmployeeChange operation. The static
 * constructor builds one request-response OperationInfo that ties the operation name to this port
 * type and to the EmployeeChange_request and EmployeeChange_response classes.
 * OperationsInformation then exposes that object keyed by name. Clone returns a new instance made
 * by the copy constructor from the current one.
 */
namespace MessageBroker.EmployeeChange.EmployeeChangeService_ {
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(((Microsoft.XLANGs.BaseTypes.EXLangSAccess)(1)), "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(MessageBroker.EmployeeChange.EmployeeChangeService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("EmployeeChange", new System.Type[] {
            typeof(EmployeeChange_request), 
            typeof(EmployeeChange_response)}, new string[] {
            })]
    public sealed class EmployeeChangeService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = ((Microsoft.XLANGs.BaseTypes.EXLangSAccess)(1));
        
        public static Microsoft.XLANGs.Core.OperationInfo EmployeeChange;
        
        public EmployeeChangeService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }

        public EmployeeChangeService(EmployeeChangeService p) : 
                base(p) {
        }

        public override Microsoft.XLANGs.Core.PortBase Clone() {
            EmployeeChangeService _cloned_port_ = new EmployeeChangeService(this);
            return _cloned_port_;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A new Hashtable is built on every read, so a caller that edits the result does
                // not change the static field; its one entry is the OperationInfo made in the
                // static constructor.
                System.Collections.Hashtable _operationsTable = new System.Collections.Hashtable();
                _operationsTable["EmployeeChange"] = EmployeeChange;
                return _operationsTable;
            }
        }
        
        static EmployeeChangeService() {
            // A static constructor runs before any static member is read, so OperationsInformation
            // never sees EmployeeChange unassigned.
            EmployeeChange = new Microsoft.XLANGs.Core.OperationInfo("EmployeeChange", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(EmployeeChangeService), typeof(EmployeeChange_request), typeof(EmployeeChange_response), new System.Type[0], new string[0]);
        }
    }
}
