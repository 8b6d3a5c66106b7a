/*
 * Describes, for the BizTalk XLANG runtime, one XML schema for a task-adding service: an outer
 * schema type exposing all seven global elements as roots, plus one nested type per element that
 * exposes the same schema text with only that element as its root. Every type returns the shared
 * _strSchema constant from XmlContent, so the schema is defined once. Each nested type differs
 * only in its Schema attribute, its SchemaRoots list and RootNodes. Each type keeps its own static
 * _rawSchema slot, which the SchemaBase base class reads and writes through RawSchema, and Task.Id
 * of the response is promoted as a distinguished int field.
 */
namespace EmployeeReviews.AddTask {
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Marks the outer type as a document schema. The distinguished field attribute below exposes
    /// AddTaskResponse/Task/Id as an int named Task.Id; its XPath must stay identical to the
    /// b:property xpath inside the schema text, and matching by local-name() and namespace-uri()
    /// makes it independent of the prefix an instance document uses.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Task.Id", XPath = @"/*[local-name()='AddTaskResponse' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']/*[local-name()='Task' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']/*[local-name()='Id' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']", XsdType = @"int")]
    [System.SerializableAttribute()]
    [SchemaRoots(new string[] {@"AddTaskRequest", @"AddTaskRequestEmployee", @"AddTaskResponseTask", @"AddTaskResponse", @"AddTaskRequestTask", @"AddTaskRequestTaskType", @"AddTaskRequestTaskStatus"})]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static storage behind RawSchema; one value is shared by every instance of Reference,
        // while each nested class has its own separate field.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Complete XSD for request and response. In the request, Employee and Task may be absent,
        // but when present Employee.Id, Task.Type and Task.Status are required. Type accepts only
        // Other, ExpenseReport or EmployeeReview, and Status only NotStarted, InProgress or
        // Completed. The response carries at most one Task with a required int Id. Renaming an
        // element here means updating every SchemaRoots list, RootNodes array and
        // distinguished-field XPath that repeats the name.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/TaskSystem/AddTaskService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/TaskSystem/AddTaskService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""AddTaskRequest"" nillable=""true"" type=""tns:AddTaskRequest"" /> 
  <xs:complexType name=""AddTaskRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Employee"" type=""tns:AddTaskRequestEmployee"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Task"" type=""tns:AddTaskRequestTask"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""AddTaskRequestEmployee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Id"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""AddTaskRequestTask""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Subject"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DueDate"" type=""xs:date"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Type"" type=""tns:AddTaskRequestTaskType"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Status"" type=""tns:AddTaskRequestTaskStatus"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:simpleType name=""AddTaskRequestTaskType""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""Other"" /> 
      <xs:enumeration value=""ExpenseReport"" /> 
      <xs:enumeration value=""EmployeeReview"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:simpleType name=""AddTaskRequestTaskStatus""> 
    <xs:restriction base=""xs:string""> 
      <xs:enumeration value=""NotStarted"" /> 
      <xs:enumeration value=""InProgress"" /> 
      <xs:enumeration value=""Completed"" /> 
    </xs:restriction> 
  </xs:simpleType> 
  <xs:element name=""AddTaskRequestEmployee"" nillable=""true"" type=""tns:AddTaskRequestEmployee"" /> 
  <xs:element name=""AddTaskResponseTask"" nillable=""true"" type=""tns:AddTaskResponseTask"" /> 
  <xs:complexType name=""AddTaskResponseTask""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Id"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""AddTaskResponse"" nillable=""true"" type=""tns:AddTaskResponse""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='AddTaskResponse' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']/*[local-name()='Task' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']/*[local-name()='Id' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:complexType name=""AddTaskResponse""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Task"" type=""tns:AddTaskResponseTask"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""AddTaskRequestTask"" nillable=""true"" type=""tns:AddTaskRequestTask"" /> 
  <xs:element name=""AddTaskRequestTaskType"" type=""tns:AddTaskRequestTaskType"" /> 
  <xs:element name=""AddTaskRequestTaskStatus"" type=""tns:AddTaskRequestTaskStatus"" /> 
</xs:schema>";
        
        // Parameterless constructor; all data comes from the static schema text, so instances
        // carry no state of their own.
        public Reference() {
        }
        
        // Returns the shared schema text unchanged; the nested types return this same constant, so
        // a change here alters all eight types at once.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new array on each call, so a caller changing it cannot affect later results.
        // The seven names and their order match the SchemaRoots attribute on the class; a root
        // added to the schema needs an entry in both places and a matching nested type.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [7];
                _RootElements[0] = "AddTaskRequest";
                _RootElements[1] = "AddTaskRequestEmployee";
                _RootElements[2] = "AddTaskResponseTask";
                _RootElements[3] = "AddTaskResponse";
                _RootElements[4] = "AddTaskRequestTask";
                _RootElements[5] = "AddTaskRequestTaskType";
                _RootElements[6] = "AddTaskRequestTaskStatus";
                return _RootElements;
            }
        }
        
        // Lets SchemaBase store and read back an object in the static _rawSchema field; the setter
        // is the only path that assigns it, so its value comes from whatever the base class passes
        // in.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Nested schema type for the AddTaskRequest element. It reuses the outer schema text, so
        // validation against it still sees every type the request refers to, such as the Employee
        // and Task complex types.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequest")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskRequest"})]
        public sealed class AddTaskRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's field of the same name, so this type's stored raw
            // schema is not shared with Reference or its siblings.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskRequest() {
            }
            
            // Reads the outer class's private constant, which a nested class may access; no copy
            // of the schema is kept here.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // A single root, so this type accepts only documents whose top element is
            // AddTaskRequest.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskRequest";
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
        
        // Exposes the employee element alone as a root; it requires exactly one int Id child.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestEmployee")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskRequestEmployee"})]
        public sealed class AddTaskRequestEmployee : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskRequestEmployee() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskRequestEmployee";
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
        
        // Root for a bare response task element, whose only child is the required int Id.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskResponseTask")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskResponseTask"})]
        public sealed class AddTaskResponseTask : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskResponseTask() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskResponseTask";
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
        
        // Response schema type. It repeats the outer class's distinguished field for Task.Id so
        // the id is reachable when a message is typed as this element alone; both attribute XPaths
        // must be kept in step with the schema annotation.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskResponse")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Task.Id", XPath = @"/*[local-name()='AddTaskResponse' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']/*[local-name()='Task' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']/*[local-name()='Id' and namespace-uri()='http://EllaVio.com/TaskSystem/AddTaskService']", XsdType = @"int")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskResponse"})]
        public sealed class AddTaskResponse : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskResponse() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // One-element array naming AddTaskResponse, consistent with the SchemaRoots attribute
            // above.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskResponse";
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
        
        // Root for the task element of a request: optional Subject, DueDate and Description around
        // the required Type and Status.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestTask")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskRequestTask"})]
        public sealed class AddTaskRequestTask : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskRequestTask() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskRequestTask";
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
        
        // Root for the simple task-type element; its content must be one of the three enumerated
        // strings, compared as case-sensitive text, so for example other in lower case is
        // rejected.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestTaskType")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskRequestTaskType"})]
        public sealed class AddTaskRequestTaskType : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskRequestTaskType() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskRequestTaskType";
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
        
        // Root for the simple status element, limited to NotStarted, InProgress or Completed.
        [Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestTaskStatus")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"AddTaskRequestTaskStatus"})]
        public sealed class AddTaskRequestTaskStatus : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskRequestTaskStatus() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "AddTaskRequestTaskStatus";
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
