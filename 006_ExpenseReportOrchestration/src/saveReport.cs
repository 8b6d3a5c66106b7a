/*
 * Supplies the schema for a saveReport document, a full report with its line items. The root holds
 * an optional ID, then the required Title, EmployeeID and SubmittedDate, and an Items list of zero
 * or more entries. Each entry records its dates, amounts, justification and receipt flags, plus
 * optional mileage and prepaid amounts. The class returns this text from XmlContent and lists
 * saveReport as its only root.
 */
namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Carries no DistinguishedField attributes, unlike getReports and reportConfirmation, so no
    /// saveReport element is exposed that way.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem",@"saveReport")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"saveReport"})]
    public sealed class saveReport : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so the value set through RawSchema is common to every saveReport instance.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Every sequence fixes element order; for example, Title must follow ID when ID is
        // present. Within an item, DailyRate, Mileage and Prepaid may be left out, and in Dates
        // only To is optional, so a From value with Days 1 and no To fits. Once present, a Mileage
        // element needs both Miles as an int and Rate as a decimal, and Receipts always needs both
        // booleans, Required then Available. Item entries may be nil, but a non-nil one must
        // supply every required child.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""saveReport"" nillable=""true""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Title"" type=""xs:string"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""SubmittedDate"" type=""xs:dateTime"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfSaveReportItem"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfSaveReportItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""SaveReportItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""SaveReportItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TypeID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Dates"" type=""Dates"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DailyRate"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Total"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Justification"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Receipts"" type=""Receipts"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Mileage"" type=""Mileage"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Prepaid"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Dates""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""From"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""To"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Days"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Receipts""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Required"" type=""xs:boolean"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Available"" type=""xs:boolean"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Mileage""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Miles"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Rate"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public saveReport() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns a freshly built one-element array on each call.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "saveReport";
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
