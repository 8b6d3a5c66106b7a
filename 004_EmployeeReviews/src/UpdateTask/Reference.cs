/*
 * Describes the XML shape of a task-update request for the XLANGs schema runtime and promotes the
 * task's Id as a distinguished int field. One schema text declares the request, an employee and a
 * task as global elements. The outer class and the nested request class both carry the same
 * distinguished-field attribute, and that attribute matches the property annotation inside the
 * schema. Each nested class reuses the schema text but exposes a single root, and each class keeps
 * its own static raw-schema slot.
 */
namespace EmployeeReviews.UpdateTask
{
    
    
    /// <summary>
    /// The XPath walks UpdateTaskRequest, then Task, then Id, and tests both the local name and the
    /// namespace at every step. It needs the namespace at every step because children in this
    /// schema are qualified. It yields the value as an xs:int, named Task.Id.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateTaskRequest", @"UpdateTaskRequestEmployee", @"UpdateTaskRequestTask"})]
[global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Task.Id", XPath=@"/*[local-name()='UpdateTaskRequest' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']/*[local-name()='Task' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']/*[local-name()='Id' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']", XsdType=@"int")]
    public sealed class Reference : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        
        // There are no form attributes here, so elementFormDefault qualified puts every child in
        // the target namespace, unlike the pay and salary schemas. Task is optional, but an Id is
        // required inside any Task that is present. When Task is absent, the distinguished-field
        // path selects no node. Employee carries only an int Id. Subject, both xs:date fields,
        // Status and Description may all be left out.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/TaskSystem/UpdateTaskService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/TaskSystem/UpdateTaskService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""UpdateTaskRequest"" nillable=""true"" type=""tns:UpdateTaskRequest""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='UpdateTaskRequest' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']/*[local-name()='Task' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']/*[local-name()='Id' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:complexType name=""UpdateTaskRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Employee"" type=""tns:UpdateTaskRequestEmployee"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Task"" type=""tns:UpdateTaskRequestTask"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""UpdateTaskRequestEmployee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Id"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""UpdateTaskRequestTask""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Id"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Subject"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""DueDate"" type=""xs:date"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""CompletedDate"" type=""xs:date"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Status"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""UpdateTaskRequestEmployee"" nillable=""true"" type=""tns:UpdateTaskRequestEmployee"" /> 
  <xs:element name=""UpdateTaskRequestTask"" nillable=""true"" type=""tns:UpdateTaskRequestTask"" /> 
</xs:schema>";
        
        // One static slot shared by all Reference instances and kept apart from the nested
        // classes' fields.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;

        public Reference()
        {
        }
        
        // The nested classes return this same constant, so the annotation and element definitions
        // live in one place.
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
                // The order of the names matches the roots attribute on the class, and a new array
                // is returned on every call.
                string[] _RootElements = new string [3];
                _RootElements[0] = "UpdateTaskRequest";
                _RootElements[1] = "UpdateTaskRequestEmployee";
                _RootElements[2] = "UpdateTaskRequestTask";
                return _RootElements;
            }
        }
        
        // Pass-through with no validation: any object, including null, replaces the stored value
        // for every instance.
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
        
        // The request root repeats the outer class's Task.Id distinguished field. If the XPath is
        // edited, it must stay identical here, on the outer class and in the schema annotation.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/TaskSystem/UpdateTaskService", @"UpdateTaskRequest")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateTaskRequest"})]
[global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(int), "Task.Id", XPath=@"/*[local-name()='UpdateTaskRequest' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']/*[local-name()='Task' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']/*[local-name()='Id' and namespace-uri()='http://EllaVio.com/TaskSystem/UpdateTaskService']", XsdType=@"int")]
        public sealed class UpdateTaskRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            // Private to this nested type; values stored through its RawSchema never reach the
            // outer class or the sibling types.
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public UpdateTaskRequest()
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
                    // Lists only UpdateTaskRequest as a root, even though the returned schema
                    // defines two more global elements.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "UpdateTaskRequest";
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
        
        // A root view for the employee element, whose single required child is an int Id; no
        // distinguished field is declared on this type.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/TaskSystem/UpdateTaskService", @"UpdateTaskRequestEmployee")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateTaskRequestEmployee"})]
        public sealed class UpdateTaskRequestEmployee : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public UpdateTaskRequestEmployee()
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
                    _RootElements[0] = "UpdateTaskRequestEmployee";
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
        
        // A root view for the task element; its Id is required, and the five other children are
        // optional.
        [global::System.SerializableAttribute()]
        [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EllaVio.com/TaskSystem/UpdateTaskService", @"UpdateTaskRequestTask")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"UpdateTaskRequestTask"})]
        public sealed class UpdateTaskRequestTask : global::Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;

            public UpdateTaskRequestTask()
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
                    _RootElements[0] = "UpdateTaskRequestTask";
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
