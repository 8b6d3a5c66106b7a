/*
 * Describes the check-request message in two forms and sends it to a SOAP service. The Reference
 * class and its nested classes expose one XSD, held as a string constant, to the BizTalk runtime
 * through SchemaBase. The outer class lists all four root elements, and each nested class lists
 * just one. CutCheckService is a SOAP client proxy whose CutCheck call serializes a
 * CutCheckRequest object, built from the plain classes at the end of the file, into a
 * document-literal wrapped request. Each schema class keeps its own static RawSchema value, so
 * that value is shared by every instance of that class.
 */
namespace ExpenseReportOrchestration.CutCheck {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// A document whose root is any of the four listed elements matches this schema. RootNodes
    /// below returns the same names in the same order, so the two lists must stay in step when an
    /// element is added or removed.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"CutCheckRequest", @"CutCheckRequestPayee", @"CutCheckRequestAddress", @"CutCheckRequestReport"})]
    [Serializable()]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Backing store for RawSchema. It is static, so one value serves every Reference instance.
        // Each nested class declares its own field of the same name, so none of them shares this
        // value.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Schema text returned by XmlContent here and in every nested class. In CutCheckRequest
        // only Amount has minOccurs 1. Payee, Report and Address are optional but, when present,
        // must follow the order the sequence gives.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://EllaVio.com/PayrollSystem/CutCheckService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/PayrollSystem/CutCheckService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""CutCheckRequest"" nillable=""true"" type=""tns:CutCheckRequest"" /> 
  <xs:complexType name=""CutCheckRequest""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Payee"" type=""tns:CutCheckRequestPayee"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Report"" type=""tns:CutCheckRequestReport"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Address"" type=""tns:CutCheckRequestAddress"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Amount"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""CheckCutServiceAccessPoint"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""CutCheckRequestPayee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""FullName"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""CutCheckRequestReport""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""CutCheckRequestAddress""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Street"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""City"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""State"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Zip"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""CutCheckRequestPayee"" nillable=""true"" type=""tns:CutCheckRequestPayee"" /> 
  <xs:element name=""CutCheckRequestAddress"" nillable=""true"" type=""tns:CutCheckRequestAddress"" /> 
  <xs:element name=""CutCheckRequestReport"" nillable=""true"" type=""tns:CutCheckRequestReport"" /> 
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
                // A new array is built on each call, so a caller that edits the returned array
                // does not change what later calls return.
                string[] _RootElements = new string[4];
                _RootElements[0] = "CutCheckRequest";
                _RootElements[1] = "CutCheckRequestPayee";
                _RootElements[2] = "CutCheckRequestAddress";
                _RootElements[3] = "CutCheckRequestReport";
                return _RootElements;
            }
        }
        
        // SchemaBase reads and stores its schema object through this property. The value lives in
        // the static field, not in the instance.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        // Single-root view of the same schema. XmlContent still returns the full shared text, but
        // RootNodes names only CutCheckRequest, so this class selects that element as the message
        // root.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/PayrollSystem/CutCheckService",@"CutCheckRequest")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"CutCheckRequest"})]
        [Serializable()]
        public sealed class CutCheckRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public CutCheckRequest() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "CutCheckRequest";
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
        
        // Same pattern as the class above, with the payee element as the only root. Its static
        // _rawSchema is separate from the outer class and its siblings.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/PayrollSystem/CutCheckService",@"CutCheckRequestPayee")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"CutCheckRequestPayee"})]
        [Serializable()]
        public sealed class CutCheckRequestPayee : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public CutCheckRequestPayee() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "CutCheckRequestPayee";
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
        
        // Selects the address element as the only root of the shared schema text, with its own
        // static RawSchema store.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/PayrollSystem/CutCheckService",@"CutCheckRequestAddress")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"CutCheckRequestAddress"})]
        [Serializable()]
        public sealed class CutCheckRequestAddress : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public CutCheckRequestAddress() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "CutCheckRequestAddress";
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
        
        // Selects the report element as the only root of the shared schema text, with its own
        // static RawSchema store.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://EllaVio.com/PayrollSystem/CutCheckService",@"CutCheckRequestReport")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"CutCheckRequestReport"})]
        [Serializable()]
        public sealed class CutCheckRequestReport : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerialized()]
            private static object _rawSchema;
            
            public CutCheckRequestReport() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "CutCheckRequestReport";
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
    /// SOAP client proxy for the check service. The binding namespace here is the same one the
    /// method attribute below uses for its request and response.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="CutCheckServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    [WebServiceUrl(@"http://localhost:10004/CutCheckService.asmx")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CutCheckService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CutCheckService() {
            // Starts with the endpoint named in the WebServiceUrl attribute. Callers can assign
            // Url afterwards to reach another host.
            this.Url = "http://localhost:10004/CutCheckService.asmx";
        }
        
        /// <summary>
        /// Document-literal, wrapped style. The argument is written inside a CutCheck element in
        /// the request namespace, and the parameter name CheckDetails becomes the child element
        /// name, so renaming the parameter changes the message on the wire. The first string is
        /// sent as the SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/CutCheckService/CutCheck", RequestNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", ResponseNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CutCheck(CutCheckRequest CheckDetails) {
            // Invoke serializes the argument array with XmlSerializer, posts it and blocks until
            // the reply arrives. It throws if the service returns a SOAP fault. The result array
            // is not used because the operation returns nothing.
            object[] results = this.Invoke("CutCheck", new object[] {
                        CheckDetails});
        }
        
        /// <summary>
        /// Starts the same call without blocking. The callback runs when the call finishes, and
        /// asyncState comes back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCutCheck(CutCheckRequest CheckDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CutCheck", new object[] {
                        CheckDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult from BeginCutCheck to complete the call. A fault or
        /// transport error from the service is raised here rather than in BeginCutCheck.
        /// </summary>
        public void EndCutCheck(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Object form of the request that XmlSerializer writes for CutCheck. Fields are written in
    /// declaration order, which matches the schema sequence Payee, Report, Address, Amount,
    /// CheckCutServiceAccessPoint; reordering them changes the element order on the wire. Reference
    /// fields left null are omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequest {
        
        public CutCheckRequestPayee Payee;
        
        public CutCheckRequestReport Report;
        
        public CutCheckRequestAddress Address;
        
        /// <summary>
        /// Decimal is a value type, so Amount is always written and is 0 when never set, matching
        /// its minOccurs of 1. DistinguishedField lets orchestration code read the value by field
        /// name.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public decimal Amount;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string CheckCutServiceAccessPoint;
        
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestPayee {
        
        /// <summary>
        /// ID is always written as an int, 0 if unset, matching its minOccurs of 1. FullName is
        /// omitted when null.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int ID;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string FullName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestReport {
        
        /// <summary>
        /// Always written, so a report element sent without an assigned ID carries 0.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int ID;
    }
    
    /// <summary>
    /// All four address fields are optional strings, and a field left null produces no element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestAddress {
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Street;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string City;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string State;
        
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Zip;
    }
}
