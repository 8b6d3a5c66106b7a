/*
 * Wraps one XML schema, held as a string constant, so the XLANGs runtime can use it as a message
 * type for a request naming an employee id and a task id. The outer Reference class stands for the
 * whole schema and its three global elements. Each nested class stands for a single one of those
 * elements. Every class returns the same schema text from XmlContent and differs only in the root
 * names it reports. Each class also has its own static slot for the parsed form of the schema.
 */
namespace EmployeeReviews.DeleteTask {
    using System;
    
    
    /// <summary>
    /// The three roots listed here match the three global xs:element declarations in the schema
    /// text, so any of them may be the document element of a message of this type.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"DeleteTaskRequest", @"DeleteTaskRequestEmployee", @"DeleteTaskRequestTask"})]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Task.Id", XPath = @"/*[local-name()='DeleteTaskRequest' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']/*[local-name()='Task' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']/*[local-name()='Id' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']", XsdType = @"int")]
    [Serializable()]
    public sealed class Reference : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Backing store for RawSchema, static so every Reference instance shares one value; each
        // nested class declares its own, so values are not shared across classes.
        [NonSerialized()]
        private static object _rawSchema;
        
        // The nested classes read this private constant of their enclosing class, so an edit here
        // changes the schema of all four types at once. Employee and Task are both optional inside
        // DeleteTaskRequest, but when either is present its Id child is required and must be an
        // xs:int.
        [NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://tempuri.org/DeleteTask.xsd"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://tempuri.org/DeleteTask.xsd"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""DeleteTaskRequest"" nillable=""true"" type=""tns:DeleteTaskRequest""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='DeleteTaskRequest' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']/*[local-name()='Task' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']/*[local-name()='Id' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:complexType name=""DeleteTaskRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Employee"" type=""tns:DeleteTaskRequestEmployee"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Task"" type=""tns:DeleteTaskRequestTask"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""DeleteTaskRequestEmployee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Id"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""DeleteTaskRequestTask""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Id"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""DeleteTaskRequestEmployee"" nillable=""true"" type=""tns:DeleteTaskRequestEmployee"" /> 
  <xs:element name=""DeleteTaskRequestTask"" nillable=""true"" type=""tns:DeleteTaskRequestTask"" /> 
</xs:schema>";
        
        public Reference() {
        }
        
        // Returns the full schema text, including the distinguished-property annotation, rather
        // than a fragment for one root.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new array on every call, so a caller that changes the returned array does not
        // affect later calls; the order matches the SchemaRoots attribute on the class.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [3];
                _RootElements[0] = "DeleteTaskRequest";
                _RootElements[1] = "DeleteTaskRequestEmployee";
                _RootElements[2] = "DeleteTaskRequestTask";
                return _RootElements;
            }
        }
        
        // The setter only stores into the static field and does no checking, so whatever the base
        // class last assigned is what every later get returns.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Narrows the shared schema to the DeleteTaskRequest root and repeats the Task.Id
        // distinguished field. The field is declared here because its XPath starts at that
        // element.
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequest"})]
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/DeleteTask.xsd",@"DeleteTaskRequest")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(int), "Task.Id", XPath = @"/*[local-name()='DeleteTaskRequest' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']/*[local-name()='Task' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']/*[local-name()='Id' and namespace-uri()='http://tempuri.org/DeleteTask.xsd']", XsdType = @"int")]
        [Serializable()]
        public sealed class DeleteTaskRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's _rawSchema, so a value stored through this type is
            // not visible through Reference.
            [NonSerialized()]
            private static object _rawSchema;
            
            public DeleteTaskRequest() {
            }
            
            // Returns the whole schema, not only the part for DeleteTaskRequest; the root is
            // chosen by the attributes and RootNodes.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "DeleteTaskRequest";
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
        
        // Lets a bare DeleteTaskRequestEmployee element, holding only a required int Id, be a
        // message on its own; no distinguished field is declared for it.
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequestEmployee"})]
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/DeleteTask.xsd",@"DeleteTaskRequestEmployee")]
        [Serializable()]
        public sealed class DeleteTaskRequestEmployee : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [NonSerialized()]
            private static object _rawSchema;
            
            public DeleteTaskRequestEmployee() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "DeleteTaskRequestEmployee";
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
        
        // Same shape as the Employee type, but rooted at the global DeleteTaskRequestTask element,
        // whose single required Id is an xs:int.
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequestTask"})]
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/DeleteTask.xsd",@"DeleteTaskRequestTask")]
        [Serializable()]
        public sealed class DeleteTaskRequestTask : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [NonSerialized()]
            private static object _rawSchema;
            
            public DeleteTaskRequestTask() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Always a one-element array naming this class's root, matching its SchemaRoots
            // attribute.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "DeleteTaskRequestTask";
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
}
