namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Schema for the request that asks for the list of expense item types. The root carries no
    /// content; only its name and namespace identify the request.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://ExpenseReportOrchestration.getItemTypes",@"getItemTypes")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"getItemTypes"})]
    public sealed class getItemTypes : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // An empty complex type, so any child element fails validation.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://ExpenseReportOrchestration.getItemTypes"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://ExpenseReportOrchestration.getItemTypes"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""getItemTypes"" nillable=""true""> 
    <xs:complexType /> 
  </xs:element> 
</xs:schema>";
        
        public getItemTypes() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "getItemTypes";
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
