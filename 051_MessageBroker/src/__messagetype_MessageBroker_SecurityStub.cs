/*
 * Message type for SecurityStub documents, with one part named "part" at index 0 whose content
 * follows the SecurityStub schema. The constructor calls the base constructor and then creates and
 * registers that part, so the field is set before the object is used.
 */
namespace MessageBroker {
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(((Microsoft.XLANGs.BaseTypes.EXLangSAccess)(1)), ((Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)(4)), "MessageBroker.SecurityStub", new System.Type[] {
            typeof(SecurityStub)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__MessageBroker_SecurityStub__)}, 0, "http://MessageBroker.SecurityStub#SecurityStub")]
    public sealed class __messagetype_MessageBroker_SecurityStub : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

        public __MessageBroker_SecurityStub__ part;

        private void __CreatePartWrappers() {
            // The name and index passed here repeat the part name and index listed in the
            // MessageTypeAttribute.
            part = new __MessageBroker_SecurityStub__(this, "part", 0);
            this.AddPart("part", 0, part);
        }

        public __messagetype_MessageBroker_SecurityStub(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
