/*
 * Describes the task-deletion request as a BizTalk schema and sends it to a SOAP service.
 * Reference and its three nested classes serve one XSD string through SchemaBase. The outer class
 * accepts any of three root elements, and each nested class accepts exactly one. DeleteTaskService
 * is a client proxy whose DeleteTask call serializes a DeleteTaskRequest as a document-literal
 * wrapped SOAP request. That request holds an optional employee and an optional task, each
 * carrying an integer Id.
 */
namespace ExpenseReportOrchestration.DeleteTask {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The three roots appear in the same order RootNodes returns them, so adding an element to one
    /// list means adding it to the other.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequest", @"DeleteTaskRequestEmployee", @"DeleteTaskRequestTask"})]
    [Serializable()]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Shared by every Reference instance. The nested classes keep separate static fields of
        // the same name.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // The schema's target namespace is declared apart from the namespace on the service
        // binding and on the XmlType classes below; editing one leaves the others unchanged. Both
        // Id elements are required ints, while Employee and Task may themselves be absent.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://tempuri.org/DeleteTask.xsd"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://tempuri.org/DeleteTask.xsd"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""DeleteTaskRequest"" nillable=""true"" type=""tns:DeleteTaskRequest"" /> 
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
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A fresh array is built per call, so callers cannot change the list seen by later
                // calls.
                string[] _RootElements = new string[3];
                _RootElements[0] = "DeleteTaskRequest";
                _RootElements[1] = "DeleteTaskRequestEmployee";
                _RootElements[2] = "DeleteTaskRequestTask";
                return _RootElements;
            }
        }
        
        // Holds whatever SchemaBase stores for this schema, kept in the static field rather than
        // per instance.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        // Same schema text, narrowed so that DeleteTaskRequest is the only root.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/DeleteTask.xsd",@"DeleteTaskRequest")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequest"})]
        [Serializable()]
        public sealed class DeleteTaskRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public DeleteTaskRequest() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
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
        
        // Narrows the shared schema to the employee element as the only root, with its own static
        // RawSchema store.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/DeleteTask.xsd",@"DeleteTaskRequestEmployee")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequestEmployee"})]
        [Serializable()]
        public sealed class DeleteTaskRequestEmployee : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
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
                    string[] _RootElements = new string[1];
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
        
        // Narrows the shared schema to the task element as the only root, with its own static
        // RawSchema store.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/DeleteTask.xsd",@"DeleteTaskRequestTask")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"DeleteTaskRequestTask"})]
        [Serializable()]
        public sealed class DeleteTaskRequestTask : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public DeleteTaskRequestTask() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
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
    
    /// <summary>
    /// Client proxy for the delete-task service. Its binding namespace is the one the method
    /// attribute below uses for request and response.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/DeleteTaskService")]
    [WebServiceUrl(@"http://localhost:10005/DeleteTaskService.asmx")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DeleteTaskService() {
            // Starts with the endpoint from the WebServiceUrl attribute. Assign Url afterwards to
            // call another host.
            this.Url = "http://localhost:10005/DeleteTaskService.asmx";
        }
        
        /// <summary>
        /// Wrapped literal style: the argument is sent as a TaskDetails element inside a DeleteTask
        /// wrapper, so renaming the parameter changes the message on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/DeleteTaskService/DeleteTask", RequestNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/DeleteTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(DeleteTaskRequest TaskDetails) {
            // Blocks until the service replies and throws if a SOAP fault comes back. The result
            // array is not used because the operation returns nothing.
            object[] results = this.Invoke("DeleteTask", new object[] {
                        TaskDetails});
        }
        
        /// <summary>
        /// Non-blocking form of DeleteTask. Pair it with EndDeleteTask, passing the IAsyncResult it
        /// returns.
        /// </summary>
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginDeleteTask. Errors from the service surface here.
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Employee is written before Task, matching the schema sequence. A member left null is omitted
    /// from the message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequest {
        
        public DeleteTaskRequestEmployee Employee;
        
        public DeleteTaskRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestEmployee {
        
        /// <summary>
        /// Id is an int, so it is always sent and is 0 when not set. An employee element therefore
        /// never goes out without an Id.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/TaskSystem/DeleteTaskService")]
    public class DeleteTaskRequestTask {
        
        /// <summary>
        /// Like the employee Id, this value is always written and defaults to 0.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int Id;
    }
}
