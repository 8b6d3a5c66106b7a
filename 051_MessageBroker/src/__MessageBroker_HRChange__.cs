/*
 * Message part bound to the HRChange schema. Construction only forwards the message, name and
 * index to XSDPart, and every instance shares the one static HRChange object that PartSchema
 * returns.
 */
namespace MessageBroker {
    
    
    [System.SerializableAttribute()]
    public sealed class __MessageBroker_HRChange__ : Microsoft.XLANGs.Core.XSDPart {

        public __MessageBroker_HRChange__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }

        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }

        private static HRChange _schema = new HRChange();
    }
}
