/*
 * Sends a task update to a remote service over SOAP and describes, in two forms, the message that
 * carries it. UpdateTaskService serializes an UpdateTaskRequest, which holds an employee id and a
 * task record, as a wrapped literal document. It can post the request blocking or through the
 * Begin/End pair. The plain request classes hold the data, while Reference and its three nested
 * classes give BizTalk the same XML schema text, each declaring different root elements. Element
 * names, namespaces and field shapes in the classes and the schema string describe one wire format
 * and must stay in step.
 */
namespace ExpenseReportOrchestration.UpdateTask {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;

    
    /// <summary>
    /// SOAP client for the update operation, whose binding name and namespace tie the proxy to the
    /// service description.
    /// </summary>
    [WebServiceBindingAttribute(Name="UpdateTaskServiceSoap", Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    [WebServiceUrlAttribute("http://localhost:10005/UpdateTaskService.asmx")]
    [DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateTaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public UpdateTaskService() {
            // Each new proxy starts at this fixed endpoint; set Url after construction to reach
            // another host.
            this.Url = "http://localhost:10005/UpdateTaskService.asmx";
        }
        /// <summary>
        /// In wrapped literal style, TaskDetails becomes a child element named after the parameter,
        /// inside an UpdateTask wrapper in the request namespace, so renaming the parameter changes
        /// the message on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/TaskSystem/UpdateTaskService/UpdateTask", RequestNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", ResponseNamespace="http://EllaVio.com/TaskSystem/UpdateTaskService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(UpdateTaskRequest TaskDetails) {
            // Invoke looks up this method's SOAP metadata by the name passed here, so the string
            // must match the method name; a SOAP fault is raised as an exception and there is no
            // result to read.
            this.Invoke("UpdateTask", new object[] {
                        TaskDetails});
        }
        
        public System.IAsyncResult BeginUpdateTask(UpdateTaskRequest TaskDetails, System.AsyncCallback callback, object asyncState) {
            // Starts the same call without blocking; callback runs when the response arrives, and
            // asyncState comes back on the returned IAsyncResult.
            return this.BeginInvoke("UpdateTask", new object[] {
                        TaskDetails}, callback, asyncState);
        }
        
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from BeginUpdateTask to finish the call, and any fault or
            // transport error from the call surfaces here.
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Body of the update message; a null Employee or Task is left out of the XML, which the schema
    /// allows because both are optional.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequest {
        
        public UpdateTaskRequestEmployee Employee;
        
        public UpdateTaskRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestEmployee {
        /// <summary>
        /// Id is a value type and is always written, so an employee id that was never assigned goes
        /// out as 0; the distinguished-field attribute lets orchestration expressions read it by
        /// name.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/TaskSystem/UpdateTaskService")]
    public class UpdateTaskRequestTask {
        /// <summary>
        /// Required in the schema and always serialized, so like Employee.Id it is sent as 0 when
        /// not assigned.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int Id;
        
        /// <summary>
        /// A null string is omitted from the XML rather than sent empty; the same holds for Status
        /// and Description.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Subject;
        
        /// <summary>
        /// Written as xs:date, so only the calendar day is sent and a time of day such as 17:30 is
        /// dropped.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DueDate;
        
        /// <summary>
        /// XmlSerializer writes DueDate only when this flag is true and sets the flag when an
        /// incoming message contains DueDate; XmlIgnore keeps the flag itself out of the XML.
        /// Assigning DueDate without setting this flag sends no due date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public bool DueDateSpecified;
        
        /// <summary>
        /// Uses the same date-only form as DueDate and is sent only when CompletedDateSpecified is
        /// true.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CompletedDate;
        
        /// <summary>
        /// With both date flags false, the task carries just Id and whichever strings are non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public bool CompletedDateSpecified;
        
        /// <summary>
        /// Free text in this schema rather than an enumeration, so nothing here limits which status
        /// values are sent.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Status;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Description;
    }
    
    
    /// <summary>
    ///This class was generated by the BizTalk Editor schema wizard using the Web Service Description Language Tool to generate its base schemas.</summary>
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"UpdateTaskRequest", @"UpdateTaskRequestEmployee", @"UpdateTaskRequestTask"})]
    [Serializable]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so every instance of the outer class shares the one value stored through
        // RawSchema; each nested class declares its own separate field.
        [System.NonSerialized]
        private static object _rawSchema;
        
        // Schema for the classes above: elements qualified in the update namespace, Employee and
        // Task optional, each Id required, dates as xs:date, and three nillable top-level elements
        // that the nested classes each name as a root.
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/TaskSystem/UpdateTaskService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/TaskSystem/UpdateTaskService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""UpdateTaskRequest"" nillable=""true"" type=""tns:UpdateTaskRequest"" /> 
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
        
        /// <summary>
        ///Default constructor.</summary>
        public Reference() {
        }
        
        /// <summary>
        ///The original XML document specification of the BizTalk schema</summary>
        public override string XmlContent {
            get {
                // The outer class declares all three elements as roots of this one schema text.
                return _strSchema;
            }
        }
        
        /// <summary>
        ///Returns a list of root element names, this schema defines.</summary>
        public override string[] RootNodes {
            get {
                // A new array is built on each read, so changing the returned array does not
                // affect later reads; its order matches the SchemaRoots attribute on the class.
                string[] _RootElements = new string [3];
                _RootElements[0] = "UpdateTaskRequest";
                _RootElements[1] = "UpdateTaskRequestEmployee";
                _RootElements[2] = "UpdateTaskRequestTask";
                return _RootElements;
            }
        }
        
        /// <summary>
        ///This property allows to persist any private declared variables in a BizTalk Schema.</summary>
        protected override object RawSchema {
            get {
                // Reads and writes go to the static field, so a value set through one instance is
                // seen by all instances of this class.
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // The Schema attribute pairs the target namespace with one root, so BizTalk gets a message
        // type for UpdateTaskRequest alone; both strings must match the element name and namespace
        // in the schema text.
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"UpdateTaskRequest"})]
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/UpdateTaskService",@"UpdateTaskRequest")]
        [Serializable]
        public sealed class UpdateTaskRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's field, because a static field belongs to the type
            // that declares it.
            [System.NonSerialized]
            private static object _rawSchema;
            
            /// <summary>
            ///Default constructor.</summary>
            public UpdateTaskRequest() {
            }
            
            /// <summary>
            ///The original XML document specification of the BizTalk schema</summary>
            public override string XmlContent {
                get {
                    // Returns the outer constant, so all four types share one schema text and
                    // differ only in the root they declare.
                    return _strSchema;
                }
            }
            
            /// <summary>
            ///Returns a list of root element names, this schema defines.</summary>
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    // Lists only the request element, in line with this class's SchemaRoots
                    // attribute.
                    _RootElements[0] = "UpdateTaskRequest";
                    return _RootElements;
                }
            }
            
            /// <summary>
            ///This property allows to persist any private declared variables in a BizTalk Schema.</summary>
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Gives the employee element its own message type, using the same namespace and root
        // pairing as UpdateTaskRequest.
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"UpdateTaskRequestEmployee"})]
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/UpdateTaskService",@"UpdateTaskRequestEmployee")]
        [Serializable]
        public sealed class UpdateTaskRequestEmployee : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized]
            private static object _rawSchema;
            
            /// <summary>
            ///Default constructor.</summary>
            public UpdateTaskRequestEmployee() {
            }
            
            /// <summary>
            ///The original XML document specification of the BizTalk schema</summary>
            public override string XmlContent {
                get {
                    // Returns the shared schema text, in which this element holds only the
                    // required Id.
                    return _strSchema;
                }
            }
            
            /// <summary>
            ///Returns a list of root element names, this schema defines.</summary>
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    // The single root name must match the one in the Schema attribute above.
                    _RootElements[0] = "UpdateTaskRequestEmployee";
                    return _RootElements;
                }
            }
            
            /// <summary>
            ///This property allows to persist any private declared variables in a BizTalk Schema.</summary>
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Gives the task element its own message type, so a task record can be handled without the
        // outer request wrapper.
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"UpdateTaskRequestTask"})]
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/TaskSystem/UpdateTaskService",@"UpdateTaskRequestTask")]
        [Serializable]
        public sealed class UpdateTaskRequestTask : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized]
            private static object _rawSchema;
            
            /// <summary>
            ///Default constructor.</summary>
            public UpdateTaskRequestTask() {
            }
            
            /// <summary>
            ///The original XML document specification of the BizTalk schema</summary>
            public override string XmlContent {
                get {
                    // Returns the shared schema text, in which this element has a required Id and
                    // five optional children.
                    return _strSchema;
                }
            }
            
            /// <summary>
            ///Returns a list of root element names, this schema defines.</summary>
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    // The single root name must match the one in the Schema attribute above.
                    _RootElements[0] = "UpdateTaskRequestTask";
                    return _RootElements;
                }
            }
            
            /// <summary>
            ///This property allows to persist any private declared variables in a BizTalk Schema.</summary>
            protected override object RawSchema {
                get {
                    // Returns whatever was last stored for this class, or null if nothing has been
                    // set yet.
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
    }
}
