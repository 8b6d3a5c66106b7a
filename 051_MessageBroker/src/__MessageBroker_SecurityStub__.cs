/*
 * Message part for SecurityStub content. The constructor just passes message, part name and index
 * to XSDPart, and PartSchema returns a single static SecurityStub schema shared by all instances.
 */
namespace MessageBroker {
    
    
    [System.SerializableAttribute()]
    public sealed class __MessageBroker_SecurityStub__ : Microsoft.XLANGs.Core.XSDPart {

        public __MessageBroker_SecurityStub__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }

        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }

        private static SecurityStub _schema = new SecurityStub();
    }
}
