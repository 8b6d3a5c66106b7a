/*
 * Describes the XML shape of a salary-update request for the XLANGs schema runtime. One schema
 * text declares the request, an employee and an address as global elements. The outer class lists
 * all three as roots. The nested classes reuse the same text but each exposes one root. These
 * nested types share their names with the serializable data classes in UpdateSalaryService.cs.
 * Because they are nested inside Reference, they are distinct types: Reference.UpdateSalaryRequest
 * describes the schema, while UpdateSalaryRequest carries the values sent over SOAP.
 */
namespace EmployeeReviews.UpdateSalary
{
    
    
    /// <summary>
    /// The roots attribute and the RootNodes array list the same three names in the same order;
    /// keep the two in step when a root is added.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateSalaryRequest", @"UpdateSalaryRequestEmployee", @"UpdateSalaryRequestAddress"})]
    public sealed class Reference : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        
        // Address sits beside Employee at request level, and Employee holds only ID, SSN and
        // DateOfBirth. The sequence order is UniqueID, Employee, Address, Amount, the access
        // point, then SalaryChange. UniqueID, Amount and SalaryChange are required, so a request
        // with an Employee but no Address is valid, while one without SalaryChange is not.
        // Children are unqualified, which matches the Form setting on each field of the data
        // classes.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/PayrollSystem/UpdateSalaryService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/PayrollSystem/UpdateSalaryService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""UpdateSalaryRequest"" nillable=""true"" type=""tns:UpdateSalaryRequest"" /> 
  <xs:complexType name=""UpdateSalaryRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""UniqueID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Employee"" type=""tns:UpdateSalaryRequestEmployee"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Address"" type=""tns:UpdateSalaryRequestAddress"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""Amount"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""SalaryUpdatedAccessPoint"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""SalaryChange"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""UpdateSalaryRequestEmployee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""SSN"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""DateOfBirth"" type=""xs:date"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""UpdateSalaryRequestAddress""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Street"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""City"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""State"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Zip"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""UpdateSalaryRequestEmployee"" nillable=""true"" type=""tns:UpdateSalaryRequestEmployee"" /> 
  <xs:element name=""UpdateSalaryRequestAddress"" nillable=""true"" type=""tns:UpdateSalaryRequestAddress"" /> 
</xs:schema>";
        
        // Static: one slot for every Reference instance, separate from the fields of the same name
        // in the nested classes.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;

        public Reference()
        {
        }
        
        // All four types return this one string, so the schema text is defined in a single place.
        public override string XmlContent
        {
            get
            {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes
        {
            get
            {
                // The array is rebuilt on every read, so callers each get their own copy.
                string[] _RootElements = new string [3];
                _RootElements[0] = "UpdateSalaryRequest";
                _RootElements[1] = "UpdateSalaryRequestEmployee";
                _RootElements[2] = "UpdateSalaryRequestAddress";
                return _RootElements;
            }
        }
        
        // Stores and returns the object exactly as given, null included; the last value set is
        // seen by every instance of this class.
        protected override object RawSchema
        {
            get
            {
                return _rawSchema;
            }
            set
            {
                _rawSchema = value;
            }
        }
        
        // A single-root view for the request element; its Schema attribute pairs the target
        // namespace with the root name UpdateSalaryRequest.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/PayrollSystem/UpdateSalaryService", @"UpdateSalaryRequest")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateSalaryRequest"})]
        public sealed class UpdateSalaryRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public UpdateSalaryRequest()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    return _strSchema;
                }
            }
            
            // Exposes just this one root, even though the schema text it returns also declares the
            // employee and address elements.
            public override string[] RootNodes
            {
                get
                {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "UpdateSalaryRequest";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // A root view for the employee element: an int ID and a date of birth are required, and
        // SSN is optional.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/PayrollSystem/UpdateSalaryService", @"UpdateSalaryRequestEmployee")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateSalaryRequestEmployee"})]
        public sealed class UpdateSalaryRequestEmployee : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public UpdateSalaryRequestEmployee()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "UpdateSalaryRequestEmployee";
                    return _RootElements;
                }
            }
            
            // This static field belongs to this nested type only; setting it does not touch the
            // outer class's slot or those of its siblings.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // A root view for the address element, whose Street, City, State and Zip children are all
        // optional strings.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/PayrollSystem/UpdateSalaryService", @"UpdateSalaryRequestAddress")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateSalaryRequestAddress"})]
        public sealed class UpdateSalaryRequestAddress : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public UpdateSalaryRequestAddress()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "UpdateSalaryRequestAddress";
                    return _RootElements;
                }
            }
            
            // The same pass-through as the sibling RawSchema properties, backed by this class's
            // own static field.
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
    }
}
