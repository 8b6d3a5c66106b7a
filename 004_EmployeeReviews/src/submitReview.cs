namespace EmployeeReviews {
    /// <summary>
    ///Schema EmployeeReviews.submitReview type declaration implementation
    ///</summary>
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://EmployeeReviews.submitReview",@"submitReview")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"submitReview"})]
    public sealed class submitReview : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Parsed schema shared by all instances and not serialized.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Shape of the submitReview document as the published SubmitReview web method sends it
        // (XmlSerializer class XsdTypes1.submitReview): the root is in the target namespace, its
        // children are unqualified. ReviewID is optional so a new review can be submitted without
        // an ID. Items is required but may hold no Item at all, and each Item may be nil.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://EmployeeReviews.submitReview"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.submitReview"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""submitReview"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ReviewID"" type=""xs:int"" />
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Employee"" type=""Employee"" />
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ManagerID"" type=""xs:int"" />
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Dates"" type=""Dates"" />
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BonusReview"" type=""xs:boolean"" />
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfItem"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:complexType name=""Employee"">
    <xs:sequence>
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" />
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""FirstName"" type=""xs:string"" />
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""LastName"" type=""xs:string"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""Dates"">
    <xs:sequence>
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""StartDate"" type=""xs:dateTime"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ArrayOfItem"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""submitReviewItem"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""submitReviewItem"">
    <xs:sequence>
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ItemID"" type=""xs:int"" />
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Description"" type=""xs:string"" />
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Weighting"" type=""xs:int"" />
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BonusItem"" type=""xs:boolean"" />
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Goals"" type=""xs:string"" />
    </xs:sequence>
  </xs:complexType>
</xs:schema>";
        
        public submitReview() {
        }
        
        // Returns the constant schema text.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Built fresh on every call. The only root is "submitReview".
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "submitReview";
                return _RootElements;
            }
        }
        
        // Cache of the parsed schema, read and written by the base class.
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
