/*
 * Describes a document schema whose root, Email, holds a single string element, BodyText. BodyText
 * is exposed as a distinguished field, so orchestration code can read or set it by name without
 * writing an XPath. The schema class returns the schema text and root name to the engine and
 * caches the parsed schema in a static field. The message class wraps the document in one part
 * named "part".
 */
namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.Email type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EmployeeReviews.Email",@"Email")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"Email"})]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(string), "BodyText", XPath = @"/*[local-name()='Email' and namespace-uri()='http://EmployeeReviews.Email']/*[local-name()='BodyText' and namespace-uri()='']", XsdType=@"string")]
    public sealed class Email : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // The b:property entry marked distinguished uses the same XPath as the DistinguishedField
        // attribute on the class, so the two must be changed together. BodyText is matched with an
        // empty namespace-uri, so in documents it must be unqualified while the Email root sits in
        // the target namespace.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://EmployeeReviews.Email"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.Email"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Email"">
    <xs:annotation>
      <xs:appinfo>
        <b:recordInfo rootTypeName=""Email"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" />
        <b:properties>
          <b:property distinguished=""true"" xpath=""/*[local-name()='Email' and namespace-uri()='http://EmployeeReviews.Email']/*[local-name()='BodyText' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""BodyText"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public Email() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new one-element array per call; the value must stay equal to the root named in
        // _strSchema and SchemaRoots.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Email";
                return _RootElements;
            }
        }
        
        // Reads and writes the static field, so the cached parsed schema is shared across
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
    ///message type EmployeeReviews.Email implementation.
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "EmployeeReviews.Email", new System.Type[] {                typeof(EmployeeReviews.Email)}, new string[] {                "part"}, new System.Type[] {                typeof(__EmployeeReviews_Email__)}, 0, @"http://EmployeeReviews.Email#Email")]
    public sealed class __messagetype_EmployeeReviews_Email : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Sole part of the message, registered at index 0 as the attribute declares.
        public __EmployeeReviews_Email__ part;
        
        private void __CreatePartWrappers() {
            part = new __EmployeeReviews_Email__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_EmployeeReviews_Email(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
