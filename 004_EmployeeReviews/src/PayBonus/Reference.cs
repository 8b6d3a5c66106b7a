/*
 * Describes the XML shape of a pay-bonus request for the XLANGs schema runtime. One schema text
 * declares a request, an employee and an address, and each of the three is also a global element,
 * so each can stand as a document root. The outer class offers all three roots. Each nested class
 * points at the same schema text but names one root, which gives one message type per element.
 * Every class keeps its own static raw-schema slot: a value stored for one type is shared by all
 * its instances, but not by the other types.
 */
namespace EmployeeReviews.PayBonus
{
    
    
    /// <summary>
    /// The three names in this roots attribute match, in order, the array that RootNodes returns.
    /// The schema text declares each of them as a nillable global element.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"PayBonusRequest", @"PayBonusRequestEmployee", @"PayBonusRequestEmployeeAddress"})]
    public sealed class Reference : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        
        // Child elements are declared unqualified, so only the root element carries the target
        // namespace. The xs:sequence fixes the order as UniqueID, optional Employee, BonusAmount,
        // then the optional access point. A document that puts BonusAmount before UniqueID fails.
        // Address sits inside Employee here, not beside it. The nested classes read this same
        // constant, so an edit changes all four types at once.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/PayrollSystem/PayBonusService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/PayrollSystem/PayBonusService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""PayBonusRequest"" nillable=""true"" type=""tns:PayBonusRequest"" /> 
  <xs:complexType name=""PayBonusRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""UniqueID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Employee"" type=""tns:PayBonusRequestEmployee"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""BonusAmount"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""BonusPaidServiceAccessPoint"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""PayBonusRequestEmployee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""SSN"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" form=""unqualified"" name=""DateOfBirth"" type=""xs:date"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Address"" type=""tns:PayBonusRequestEmployeeAddress"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""PayBonusRequestEmployeeAddress""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Street"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""City"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""State"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""Zip"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""PayBonusRequestEmployee"" nillable=""true"" type=""tns:PayBonusRequestEmployee"" /> 
  <xs:element name=""PayBonusRequestEmployeeAddress"" nillable=""true"" type=""tns:PayBonusRequestEmployeeAddress"" /> 
</xs:schema>";
        
        // Static, so one value serves every Reference instance; each nested type declares its own
        // field and never sees this one.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;

        public Reference()
        {
        }
        
        // Returns the whole schema, not a fragment cut down to one root.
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
                // A new array is built on every call, so a caller that edits the result affects
                // nothing else.
                string[] _RootElements = new string [3];
                _RootElements[0] = "PayBonusRequest";
                _RootElements[1] = "PayBonusRequestEmployee";
                _RootElements[2] = "PayBonusRequestEmployeeAddress";
                return _RootElements;
            }
        }
        
        // Both accessors pass straight through to the static field with no checks: null is stored
        // as given, and a set replaces the value for every instance of this class.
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
        
        // A single-root view of the shared schema for the request element. It differs from its
        // siblings only in the root name given in its attributes and in RootNodes.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/PayrollSystem/PayBonusService", @"PayBonusRequest")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"PayBonusRequest"})]
        public sealed class PayBonusRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public PayBonusRequest()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    return _strSchema;
                }
            }
            
            // Only PayBonusRequest is offered as a root, although the schema text declares three
            // global elements.
            public override string[] RootNodes
            {
                get
                {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "PayBonusRequest";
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
        
        // A root view for the employee element, which needs ID and DateOfBirth, may carry SSN, and
        // may hold an Address child in turn.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/PayrollSystem/PayBonusService", @"PayBonusRequestEmployee")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"PayBonusRequestEmployee"})]
        public sealed class PayBonusRequestEmployee : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public PayBonusRequestEmployee()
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
                    _RootElements[0] = "PayBonusRequestEmployee";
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
        
        // A root view for the address element. All four of its string children are optional, so an
        // empty address element is valid.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/PayrollSystem/PayBonusService", @"PayBonusRequestEmployeeAddress")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"PayBonusRequestEmployeeAddress"})]
        public sealed class PayBonusRequestEmployeeAddress : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public PayBonusRequestEmployeeAddress()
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
                    _RootElements[0] = "PayBonusRequestEmployeeAddress";
                    return _RootElements;
                }
            }
            
            // The same pass-through as the other RawSchema properties, backed by this class's own
            // static field.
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
