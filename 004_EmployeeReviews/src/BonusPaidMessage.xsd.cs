/*
 * Describes a document schema whose root, BonusNotification, holds three elements in order:
 * UniqueID and EmployeeID as integers and BonusAmount as a decimal. The schema class gives the
 * engine the schema text and root name, and keeps a static slot for the parsed form of the schema.
 * The message class wraps one part named "part", typed by that schema, so orchestration code can
 * send or receive the document as a message.
 */
namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.BonusPaidMessage type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EmployeeReviews.BonusPaidMessage",@"BonusNotification")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"BonusNotification"})]
    public sealed class BonusPaidMessage : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so one parsed schema, cached through RawSchema, is shared by every instance of
        // this class.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // None of the elements sets minOccurs or maxOccurs, so under XML Schema defaults each must
        // appear exactly once, in this order.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://EmployeeReviews.BonusPaidMessage"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.BonusPaidMessage"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""BonusNotification"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""UniqueID"" type=""xs:int"" />
        <xs:element name=""EmployeeID"" type=""xs:int"" />
        <xs:element name=""BonusAmount"" type=""xs:decimal"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public BonusPaidMessage() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a fresh one-element array on each call; the name must match the element declared
        // in _strSchema and the SchemaRoots attribute.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "BonusNotification";
                return _RootElements;
            }
        }
        
        // Both accessors use the static field, so a value set through any instance is seen by all
        // instances.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                              _rawSchema = value;
            }
        }
    }
}
namespace EmployeeReviews {
    /// <summary>
    ///message type EmployeeReviews.BonusPaidMessage implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.BonusPaidMessage", new System.Type[] {                typeof(EmployeeReviews.BonusPaidMessage)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_BonusPaidMessage__)}, 0, @"http://EmployeeReviews.BonusPaidMessage#BonusNotification")]
    public sealed class __messagetype_EmployeeReviews_BonusPaidMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // The single part, at index 0, as the MessageType attribute declares.
        public __EmployeeReviews_BonusPaidMessage__ part;
        
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_BonusPaidMessage__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_EmployeeReviews_BonusPaidMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
