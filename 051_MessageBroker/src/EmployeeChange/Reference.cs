/*
 * Keeps the EmployeeChangeRequest schema as text for the BizTalk message engine. The outer
 * Reference and the nested EmployeeChangeRequest both return the same _strSchema and the same root
 * name, so both describe one document. Each type has its own static _rawSchema, read and written
 * through its RawSchema override, so the two slots stay separate. A request carries the employee's
 * ID, an Added, Updated or Deleted operation, personal and contact details and the systems to add
 * or remove.
 */
namespace MessageBroker.EmployeeChange {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Schema of the security system's EmployeeChangeService request, as the web reference
    /// describes it. Transform_3 writes this shape and the EmployeeChangeRequest classes read it
    /// back, so element names, order and namespace must stay as the service declares them.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"EmployeeChangeRequest"})]
    [Serializable()]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Shared by every Reference instance; the nested class keeps its own separate slot.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Every element is qualified in the service namespace. The sequence order is the field
        // order of EmployeeChangeRequest, which XmlSerializer follows when it reads the part.
        // DateOfBirth is an xs:date, so it carries no time of day.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/SecuritySystem/EmployeeChangeService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/SecuritySystem/EmployeeChangeService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""EmployeeChangeRequest"" nillable=""true"" type=""tns:EmployeeChangeRequest"" /> 
  <xs:complexType name=""EmployeeChangeRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Operation"" type=""tns:EmployeeChangeRequestOperation"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""FirstName"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""MiddleName"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""LastName"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""SSN"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""DateOfBirth"" type=""xs:date"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Address"" type=""tns:EmployeeChangeRequestAddress"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ContactInfo"" type=""tns:EmployeeChangeRequestContactInfo"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""RequestedSystems"" type=""tns:ArrayOfEmployeeChangeRequestSystem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""EmployeeChangeRequestOperation""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Added"" /> 
      <xs:enumeration value=""Updated"" /> 
      <xs:enumeration value=""Deleted"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:complexType name=""EmployeeChangeRequestAddress""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""StreetAddress"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""City"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""State"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Zip"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""EmployeeChangeRequestContactInfo""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Email"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""BusinessPhone"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""HomePhone"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""MobilePhone"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfEmployeeChangeRequestSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""System"" type=""tns:EmployeeChangeRequestSystem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""EmployeeChangeRequestSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Operation"" type=""tns:EmployeeChangeRequestSystemOperation"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""EmployeeChangeRequestSystemOperation""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Add"" /> 
      <xs:enumeration value=""Remove"" /> 
    </xs:restriction> 
  </xs:simpleType> 
</xs:schema>";
        
        // Nothing to initialize: the schema is a constant and the raw slot is static.
        public Reference() {
        }
        
        // Returns the schema text unchanged. In it ID, Operation and DateOfBirth are required, the
        // other children may be left out, and RequestedSystems may hold any number of System
        // entries, each needing an ID and an Add or Remove operation.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A fresh one-element array on each read, naming the single root element.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string[1];
                _RootElements[0] = "EmployeeChangeRequest";
                return _RootElements;
            }
        }
        
        // Reads and writes this class's own static slot; the getter returns null until the setter
        // has run.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Same name as the namespace-level EmployeeChangeRequest data class. The message part and
        // the maps name this schema type; the proxy method takes the data class.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/SecuritySystem/EmployeeChangeService",@"EmployeeChangeRequest")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"EmployeeChangeRequest"})]
        [Serializable()]
        public sealed class EmployeeChangeRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Kept apart from the outer class's slot, so the two types do not share a RawSchema
            // value even though their schema text is the same.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public EmployeeChangeRequest() {
            }
            
            // A nested class can read the outer class's private constant, so both types return one
            // and the same schema text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // The same root name as the outer class, so both types expect the same document
            // element.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "EmployeeChangeRequest";
                    return _RootElements;
                }
            }
            
            // Uses the nested class's own _rawSchema, not the outer one.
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
}
