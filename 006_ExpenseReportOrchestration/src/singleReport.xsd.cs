namespace ExpenseReportOrchestration {
    
    
    /// <summary>
    /// Schema for one report with its items, the reply to getReport. It has its own target
    /// namespace, distinct from the http://EllaVio.HRSystem of the other report schemas.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.HRSystem.singleReport",@"singleReport")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"singleReport"})]
    public sealed class singleReport : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Starts as null and is written only through the RawSchema setter. Because it is static,
        // one value serves all instances of this class.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The dates of later approval steps, the payment and the optional item amounts appear
        // only once they are known. Items may hold zero entries, and each entry is nillable.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem.singleReport"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem.singleReport"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""singleReport"" nillable=""true""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Title"" type=""xs:string"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Employee"" type=""Employee"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Status"" type=""Status"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ReportDates"" type=""ReportDates"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Payment"" type=""Payment"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfSingleReportItem"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""Employee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Name"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Status""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""StatusText"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ReportDates""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Submitted"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ManagerApproved"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""AccountingApproved"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Paid"" type=""xs:dateTime"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Payment""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ReferenceNumber"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Amount"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfSingleReportItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""SingleReportItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""SingleReportItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Type"" type=""Type"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Dates"" type=""Dates"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DailyRate"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Total"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Justification"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Adjustment"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""AdjustmentReason"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Receipts"" type=""Receipts"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Mileage"" type=""Mileage"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Prepaid"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Type""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TypeText"" type=""xs:string"" /> 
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
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Verified"" type=""xs:boolean"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Mileage""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Miles"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Rate"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        // Holds no per-instance state, since the schema text, the root name and the raw-schema
        // slot are all constant or static, so any two instances behave the same.
        public singleReport() {
        }
        
        // The root element name inside this text, the Schema and SchemaRoots attributes, and
        // RootNodes must all say singleReport; renaming one without the others would make them
        // disagree about which element is the document root.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new one-element array on every call, so a caller that changes the returned
        // array does not affect later calls.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "singleReport";
                return _RootElements;
            }
        }
        
        // Simply reads and writes the static _rawSchema field, with no parsing or checks of its
        // own.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Overwrites the value for every instance at once, because the backing field is
            // static; the last value set is the one all instances see.
            set {
                _rawSchema = value;
            }
        }
    }
}
