/*
 * Client proxies for an expense-report authorization operation exposed as a port of an
 * orchestration, plus the message types it carries. A caller fills an authorizeReport with the
 * report's id, title, employee id, an Authorization record and per-item receipt flags, and gets
 * back a reportConfirmation holding an id and title. Here the payload and the binding use
 * different namespaces. The wrapper element uses the expense-reports namespace. The
 * authorizeReport and reportConfirmation elements, and every type below, use the HR-system
 * namespace, and their child elements are written unqualified. As elsewhere, one plain and one WSE
 * 2.0 proxy share the endpoint key.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.AuthorizeReportService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public partial class ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Reads the orchestration port's own appSettings key. A null result falls back to an
        /// address on the local machine.
        /// </summary>
        public ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.AuthorizeReportService.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                // The two literals join into one fallback URL; the split carries no meaning.
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeR" +
                    "eportPort.asmx";
            }
        }
        
        /// <summary>
        /// The Namespace on the parameter and on the return element overrides the request and
        /// response namespaces for those two elements. The wrapper stays in the orchestration
        /// namespace, while authorizeReport and reportConfirmation are qualified with the HR-system
        /// namespace. Changing either namespace stops the elements from matching the service's
        /// messages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_AuthorizeReport_WSAuthoriz" +
            "eReportPort/AuthorizeReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation AuthorizeReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] authorizeReport authorizeReport) {
            // Under the wrapped style, the parameter name authorizeReport is also the XML element
            // name of the request body.
            object[] results = this.Invoke("AuthorizeReport", new object[] {
                        authorizeReport});
            // The reportConfirmation reply is at index 0 of the result array. It is null if the
            // reply lacks that element.
            return ((reportConfirmation)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form of AuthorizeReport. It serializes the same namespaces, which it
        /// takes from the synchronous method's attributes.
        /// </summary>
        public System.IAsyncResult BeginAuthorizeReport(authorizeReport authorizeReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthorizeReport", new object[] {
                        authorizeReport}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginAuthorizeReport; it rethrows any fault raised
        /// during the call.
        /// </summary>
        public reportConfirmation EndAuthorizeReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public partial class ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Resolves the endpoint the same way as the WSE proxy above.
        /// </summary>
        public ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.AuthorizeReportService.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeR" +
                    "eportPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_AuthorizeReport_WSAuthoriz" +
            "eReportPort/AuthorizeReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation AuthorizeReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] authorizeReport authorizeReport) {
            object[] results = this.Invoke("AuthorizeReport", new object[] {
                        authorizeReport});
            return ((reportConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginAuthorizeReport(authorizeReport authorizeReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthorizeReport", new object[] {
                        authorizeReport}, callback, asyncState);
        }
        
        public reportConfirmation EndAuthorizeReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public partial class authorizeReport {
        
        /// <summary>
        /// Unqualified form writes ID without a namespace. Only the enclosing authorizeReport
        /// element carries the HR-system namespace, and every child field here follows the same
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
        
        /// <summary>
        /// A separate value from Authorization.EmployeeID; each is serialized on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <summary>
        /// A null Authorization omits the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Authorization Authorization;
        
        /// <summary>
        /// Items is written as one Items element containing one Item element per array entry, so
        /// two entries produce an Items element holding two Item elements. A null array omits
        /// Items, and an empty array writes an empty Items element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AuthorizeReportItem[] Items;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public partial class Authorization {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeTypeEnum EmployeeIDType;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReportStatusEnum Status;
        
        /// <summary>
        /// Null leaves DeclinationReason out of the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeclinationReason;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public partial class reportConfirmation {
        
        /// <summary>
        /// The confirmation returns only ID and Title. They read as 0 and null when the reply omits
        /// them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public partial class AuthorizeReportItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// A bool is always serialized, so an item whose receipts were not verified is sent as
        /// false rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ReceiptsVerified;
    }
}
