namespace MessageBroker {
    
    
    /// <summary>
    /// Message type keyed to the HRChange root in the Ellavio.com namespace; a document whose root
    /// namespace differs in case will not match it.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(((Microsoft.XLANGs.BaseTypes.EXLangSAccess)(1)), ((Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)(4)), "MessageBroker.HRChange", new System.Type[] {
            typeof(HRChange)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__MessageBroker_HRChange__)}, 0, "http://Ellavio.com/SecuritySystem#HRChange")]
    public sealed class __messagetype_MessageBroker_HRChange : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

        public __MessageBroker_HRChange__ part;

        // The part name "part" and index 0 must match the names declared in the attribute above,
        // or the part will not bind.
        private void __CreatePartWrappers() {
            part = new __MessageBroker_HRChange__(this, "part", 0);
            this.AddPart("part", 0, part);
        }

        public __messagetype_MessageBroker_HRChange(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Parts are created in the constructor so the message is usable as soon as the engine
            // builds it.
            this.__CreatePartWrappers();
        }
    }
}
