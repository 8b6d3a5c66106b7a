/*
 * Describes one XML schema for an add-task exchange and marks it with XLANGs schema attributes.
 * The request names an employee by integer Id and gives a task with subject, due date, type,
 * status and description. The response carries a task's integer Id. The outer Reference class
 * exposes the whole schema text with all seven global elements as roots. Each nested class returns
 * that same text but names a single root, so one element can be handled as its own message type.
 * Every class keeps its own static raw-schema slot, read and written only through its RawSchema
 * property.
 */
namespace ExpenseReportOrchestration.AddTask {
    /// <summary>
    /// The seven names in SchemaRoots must stay in step with the RootNodes array below and with the
    /// global xs:element declarations in the schema text. Renaming an element in only one of these
    /// places would leave a root that the schema does not declare.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskRequest", @"AddTaskRequestEmployee", @"AddTaskResponseTask", @"AddTaskResponse", @"AddTaskRequestTask", @"AddTaskRequestTaskType", @"AddTaskRequestTaskStatus"})]
    [System.SerializableAttribute()]
    public sealed class Reference : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        // Static, so one value is shared by every Reference instance. It starts null and holds
        // only what is assigned through the RawSchema setter. The nested classes declare their own
        // fields of the same name, so their values are kept apart from this one.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The schema text is a compile-time constant, which lets the nested classes below return
        // it directly from their XmlContent. With elementFormDefault qualified, child elements
        // such as Id or Subject must also sit in the target namespace. Employee Id, task Type,
        // task Status and response Task Id are required (minOccurs 1). Subject, DueDate,
        // Description and the Employee and Task wrappers may be left out. Type and Status accept
        // only the listed strings, so a status of InProgress passes validation and Done does not.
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
  <xs:element name=""AddTaskResponse"" nillable=""true"" type=""tns:AddTaskResponse"" /> 
  <xs:complexType name=""AddTaskResponse""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Task"" type=""tns:AddTaskResponseTask"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""AddTaskRequestTask"" nillable=""true"" type=""tns:AddTaskRequestTask"" /> 
  <xs:element name=""AddTaskRequestTaskType"" type=""tns:AddTaskRequestTaskType"" /> 
  <xs:element name=""AddTaskRequestTaskStatus"" type=""tns:AddTaskRequestTaskStatus"" /> 
</xs:schema>";
        
        public Reference() {
        }
        
        // Returns the schema text unchanged on each call; nothing is parsed or cached here.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a fresh seven-element array on each call, so a caller that changes its copy
        // cannot alter what the next caller sees. The order follows the SchemaRoots attribute:
        // index 3 is AddTaskResponse and index 6 is AddTaskRequestTaskStatus.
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
        
        // Plain get and set over the static field. A value stored through one instance is visible
        // from every other Reference instance, and the field stays null until something sets it.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Each nested class pairs the target namespace with one element name in its Schema
        // attribute. This lets that element be treated as a message type of its own while sharing
        // the outer schema text.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskRequest"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequest")]
        [System.SerializableAttribute()]
        public sealed class AddTaskRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            // Separate from the outer class's _rawSchema despite the same name, because this
            // declaration hides the outer one. Each schema class therefore holds its own value.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public AddTaskRequest() {
            }
            
            public override string XmlContent {
                get {
                    // Nested types can read the outer class's private constant, so every class
                    // returns identical schema text and differs only in its root list.
                    return _strSchema;
                }
            }
            
            // One-element array matching this class's SchemaRoots attribute, built anew on each
            // call like the outer version.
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

        // Root for the employee reference alone. Its only child, Id, is a required xs:int, so an
        // empty or missing Id fails validation.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskRequestEmployee"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestEmployee")]
        [System.SerializableAttribute()]
        public sealed class AddTaskRequestEmployee : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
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

        // Root for the task element of the response, whose single required Id is the integer the
        // response carries.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskResponseTask"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskResponseTask")]
        [System.SerializableAttribute()]
        public sealed class AddTaskResponseTask : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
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

        // Root for the whole response. Its Task child is optional, so a valid response may hold no
        // task Id at all.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskResponse"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskResponse")]
        [System.SerializableAttribute()]
        public sealed class AddTaskResponse : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            [System.NonSerializedAttribute()]
            private static object _rawSchema;

            public AddTaskResponse() {
            }

            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }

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

        // Root for the task details of the request. DueDate uses xs:date, a date with no time
        // part. Because the content is an xs:sequence, Type and Status must follow Subject and
        // DueDate in that order, with Description last.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskRequestTask"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestTask")]
        [System.SerializableAttribute()]
        public sealed class AddTaskRequestTask : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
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

        // Root for the task type as a standalone element. Unlike most roots here, its global
        // element is not nillable, and it admits only Other, ExpenseReport or EmployeeReview.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskRequestTaskType"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestTaskType")]
        [System.SerializableAttribute()]
        public sealed class AddTaskRequestTaskType : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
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

        // Root for the task status as a standalone element. It is also not nillable and admits
        // only NotStarted, InProgress or Completed.
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"AddTaskRequestTaskStatus"})]
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/AddTaskService",@"AddTaskRequestTaskStatus")]
        [System.SerializableAttribute()]
        public sealed class AddTaskRequestTaskStatus : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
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

            // Like every class here, this reads and writes only its own static field, so setting
            // it has no effect on the outer or sibling classes.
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
