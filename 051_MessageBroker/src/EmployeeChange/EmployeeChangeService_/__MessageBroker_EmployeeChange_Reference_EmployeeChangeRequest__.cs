/*
 * Message part whose content follows the EmployeeChangeRequest schema; construction only forwards
 * the owning message, part name and index to XSDPart, and PartSchema returns one schema instance
 * shared by every part of this type.
 */
namespace MessageBroker.EmployeeChange.EmployeeChangeService_ {
    
    
    [System.SerializableAttribute()]
    public sealed class __MessageBroker_EmployeeChange_Reference_EmployeeChangeRequest__ : Microsoft.XLANGs.Core.XSDPart {

        public __MessageBroker_EmployeeChange_Reference_EmployeeChangeRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }

        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }

        private static MessageBroker.EmployeeChange.Reference.EmployeeChangeRequest _schema = new MessageBroker.EmployeeChange.Reference.EmployeeChangeRequest();
    }
}
