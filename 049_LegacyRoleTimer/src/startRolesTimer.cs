using System;

namespace LegacyRoleTimer {
    
    
    
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://LegacyRoleTimer.startRolesTimer",@"startRolesTimerRequest")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"startRolesTimerRequest"})]
    [Serializable()]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "SystemID", XPath = @"/*[local-name()='startRolesTimerRequest' and namespace-uri()='http://LegacyRoleTimer.startRolesTimer']/*[local-name()='SystemID' and namespace-uri()='']", XsdType = @"int")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "Duration", XPath = @"/*[local-name()='startRolesTimerRequest' and namespace-uri()='http://LegacyRoleTimer.startRolesTimer']/*[local-name()='Duration' and namespace-uri()='']", XsdType = @"int")]
    public sealed class startRolesTimer : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Being static, the cached schema object is shared by all instances, and it is null until
        // the base class assigns it.
        [NonSerialized()]
        private static object _rawSchema;
        
        // Element names and nesting here must match the DistinguishedField XPaths and SchemaRoots
        // above; renaming an element in only one place breaks the field lookups.
        [NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://LegacyRoleTimer.startRolesTimer"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://LegacyRoleTimer.startRolesTimer"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""startRolesTimerRequest""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='startRolesTimerRequest' and namespace-uri()='http://LegacyRoleTimer.startRolesTimer']/*[local-name()='SystemID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='startRolesTimerRequest' and namespace-uri()='http://LegacyRoleTimer.startRolesTimer']/*[local-name()='Duration' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""SystemID"" type=""xs:int"" /> 
        <xs:element name=""Duration"" type=""xs:int"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public startRolesTimer() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A fresh array is returned on each call, so a caller that changes it cannot alter
                // the root list other callers see.
                string[] _RootElements = new string [1];
                _RootElements[0] = "startRolesTimerRequest";
                return _RootElements;
            }
        }
        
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
