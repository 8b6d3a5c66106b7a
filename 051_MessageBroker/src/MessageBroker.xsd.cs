/*
 * Holds two XML schemas as schema classes the messaging runtime can load. Employee has a root
 * carrying a single integer ID. HRChange has a root holding either an employee record or a set of
 * role changes. Each class returns its schema text from XmlContent, names its one root element in
 * RootNodes, and keeps a per-type static object behind the protected RawSchema property. HRChange
 * also declares two integer distinguished fields, so the employee ID can be read from whichever
 * branch a document carries.
 */
namespace MessageBroker {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The namespace and root name in the Schema attribute must match the XSD's targetNamespace,
    /// its root element and the RootNodes entry.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://MessageBroker.Employee",@"Employee")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"Employee"})]
    [Serializable()]
    public sealed class Employee : SchemaBase {
        
        // Static, so all Employee instances share one value; it is null until something assigns it
        // through RawSchema.
        [NonSerialized()]
        private static object _rawSchema;
        
        // Schema text: the Employee root holds exactly one required xs:int element, ID.
        [NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://MessageBroker.Employee"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://MessageBroker.Employee"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""Employee""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""ID"" type=""xs:int"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>"; 

        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns a new one-element array on each call, so changes a caller makes never affect the
        // class.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Employee";
                return _RootElements;
            }
        }
        
        // The getter returns null until the setter has been called once for this type.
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
namespace MessageBroker {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Both XPaths match the root in the target namespace and the children in the empty namespace,
    /// because the schema sets no elementFormDefault and its local elements are therefore
    /// unqualified. HRChange's content is a choice, so a document carries at most one branch and at
    /// most one field resolves. For example, RolesDetails/EmployeeID of 42 gives
    /// RolesDetails.EmployeeID = 42 and nothing for EmployeeDetails.ID.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://Ellavio.com/SecuritySystem",@"HRChange")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"HRChange"})]
    [DistinguishedField(typeof(System.Int32), @"EmployeeDetails.ID", XPath = @"/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']/*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='ID' and namespace-uri()='']", XsdType = @"int")]
    [DistinguishedField(typeof(System.Int32), @"RolesDetails.EmployeeID", XPath = @"/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']/*[local-name()='RolesDetails' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType = @"int")]
    [Serializable()]
    public sealed class HRChange : SchemaBase {
        
        // Separate static slot from Employee's, so each schema class caches its own value.
        [NonSerialized()]
        private static object _rawSchema;
        
        // The root is a choice between EmployeeDetails and RolesDetails. EmployeeDetails holds ID,
        // an Added/Updated/Deleted operation, personal and contact data, and requested systems
        // marked Add or Remove. RolesDetails holds EmployeeID and systems with roles marked
        // Granted or Revoked. Both branches are minOccurs 0, so an empty HRChange also validates.
        // List items may number zero and may be nil. The b:properties annotation repeats the
        // distinguished-field XPaths from the attributes above, so the two must be kept in step.
        [NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://Ellavio.com/SecuritySystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://Ellavio.com/SecuritySystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""HRChange""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']/*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='ID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']/*[local-name()='RolesDetails' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:choice> 
        <xs:element minOccurs=""0"" name=""EmployeeDetails""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element name=""ID"" type=""xs:int"" /> 
              <xs:element name=""Operation"" type=""OperationEnum"" /> 
              <xs:element name=""FirstName"" type=""xs:string"" /> 
              <xs:element minOccurs=""0"" name=""MiddleName"" type=""xs:string"" /> 
              <xs:element name=""LastName"" type=""xs:string"" /> 
              <xs:element name=""SSN"" type=""xs:string"" /> 
              <xs:element name=""DateOfBirth"" type=""xs:date"" /> 
              <xs:element name=""Address"" type=""Address"" /> 
              <xs:element name=""ContactInfo"" type=""ContactInfo"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""RequestedSystems"" type=""ArrayOfSystem"" /> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
        <xs:element minOccurs=""0"" name=""RolesDetails""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element name=""EmployeeID"" type=""xs:int"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Systems"" type=""ArrayOfRoleSystem"" /> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
      </xs:choice> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""System"" nillable=""true"" type=""EmployeeSystem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfRoleSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""System"" nillable=""true"" type=""RoleSystem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""OperationEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Added"" /> 
      <xs:enumeration value=""Updated"" /> 
      <xs:enumeration value=""Deleted"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:simpleType name=""SystemOperationEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Add"" /> 
      <xs:enumeration value=""Remove"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:complexType name=""Address""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""StreetAddress"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""City"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""State"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Zip"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ContactInfo""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Email"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BusinessPhone"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""HomePhone"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""MobilePhone"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""EmployeeSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Operation"" type=""SystemOperationEnum"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""RoleSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""SystemRoles"" type=""ArrayOfRole"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfRole""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Role"" nillable=""true"" type=""EmployeeRole"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""EmployeeRole""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Operation"" type=""RoleOperationEnum"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""RoleOperationEnum""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Granted"" /> 
      <xs:enumeration value=""Revoked"" /> 
    </xs:restriction> 
  </xs:simpleType> 
</xs:schema>"; 

        // Returns the constant schema text above unchanged.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Fresh array each call holding the single root name "HRChange".
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "HRChange";
                return _RootElements;
            }
        }
        
        // Backed by the static field, so a value set through one HRChange instance is seen by
        // every other instance.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Overwrites the shared slot for every HRChange instance at once.
            set {
                _rawSchema = value;
            }
        }
    }
}
