/*
 * Keeps the RoleChangeRequest schema as text for the BizTalk message engine. The outer Reference
 * and the nested RoleChangeRequest return the same _strSchema and root name, so both describe one
 * document. Each keeps its own static _rawSchema behind RawSchema. A request names one employee
 * and, per system, the roles granted or revoked.
 */
namespace MessageBroker.RoleChange {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Schema of the security system's RoleChangeService request, as the web reference describes
    /// it. Transform_4 writes this shape and the RoleChangeRequest classes read it back, so element
    /// names, order and namespace must stay as the service declares them.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"RoleChangeRequest"})]
    [Serializable()]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Shared by every Reference instance; the nested class has its own.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Every element is qualified in the service namespace. Systems holds System entries, and
        // each of them a SystemRoles list of Role entries; neither entry kind may be nil.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/SecuritySystem/RoleChangeService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/SecuritySystem/RoleChangeService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""RoleChangeRequest"" nillable=""true"" type=""tns:RoleChangeRequest"" /> 
  <xs:complexType name=""RoleChangeRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Systems"" type=""tns:ArrayOfRoleChangeRequestSystem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfRoleChangeRequestSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""System"" type=""tns:RoleChangeRequestSystem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""RoleChangeRequestSystem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""SystemRoles"" type=""tns:ArrayOfRoleChangeRequestSystemRole"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfRoleChangeRequestSystemRole""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Role"" type=""tns:RoleChangeRequestSystemRole"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""RoleChangeRequestSystemRole""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Operation"" type=""tns:RoleChangeRequestSystemRoleOperation"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""RoleChangeRequestSystemRoleOperation""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Granted"" /> 
      <xs:enumeration value=""Revoked"" /> 
    </xs:restriction> 
  </xs:simpleType> 
</xs:schema>";
        
        // Nothing to initialize: the schema is a constant and the raw slot is static.
        public Reference() {
        }
        
        // In the returned text only EmployeeID is required at the top; Systems may be left out or
        // hold any number of System entries. Each System needs an ID, and its SystemRoles list
        // holds Role entries that each need an ID and Granted or Revoked.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A fresh one-element array on each read, so callers cannot change the stored root list.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string[1];
                _RootElements[0] = "RoleChangeRequest";
                return _RootElements;
            }
        }
        
        // The getter returns null until the setter has stored a value.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Same name as the namespace-level RoleChangeRequest data class. The message part and the
        // maps name this schema type; the proxy method takes the data class.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/SecuritySystem/RoleChangeService",@"RoleChangeRequest")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"RoleChangeRequest"})]
        [Serializable()]
        public sealed class RoleChangeRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Kept apart from the outer class's slot, even though both types return the same
            // schema text.
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public RoleChangeRequest() {
            }
            
            // Reads the outer class's private constant, which a nested class may do, so both types
            // validate against one text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // The same root name as the outer class.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "RoleChangeRequest";
                    return _RootElements;
                }
            }
            
            // Reads and writes only the nested class's own static slot.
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
