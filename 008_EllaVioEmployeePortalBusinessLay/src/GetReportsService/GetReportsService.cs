/*
 * Lists the expense reports for an employee from a remote SOAP port, returning summary rows rather
 * than full reports. The WSE-based and plain SOAP client classes share the binding, appSettings
 * key and default address. Each sends a getReports element with the employee ID and an
 * EmployeeTypeEnum value, then casts the first returned object to listOfReports. Each Report row
 * holds an ID, a title, a submitted timestamp and the status as text.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services2;

namespace EllaVio.EmployeePortal.BusinessLayer.GetReportsService {
    
    /// <summary>
    /// WSE-based GetReports client; the plain SoapHttpClientProtocol version below has the same
    /// members.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetReports_WSGetReportsPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExpenseReportOrchestration_GetReports_WSGetReportsPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// If the key is missing, the built-in default address is used; the key is shared with the
        /// plain client.
        /// </summary>
        public ExpenseReportOrchestration_GetReports_WSGetReportsPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReportsService.ExpenseReportOrchestration_GetReports_WSGetReportsPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_GetReports_WSGetReportsPort.asmx";
            }
        }
        
        /// <summary>
        /// Bare literal: unlike the other report ports, both the getReports argument and the
        /// listOfReports reply live in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetReports_WSGetReport" +
            "sPort/GetReports", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("listOfReports", Namespace="http://EllaVio.HRSystem")]
        public listOfReports GetReports([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] getReports getReports) {
            // Position 0 of the outputs holds the list; SOAP faults are thrown here as
            // SoapException.
            object[] results = this.Invoke("GetReports", new object[] {
                        getReports});
            return ((listOfReports)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; call EndGetReports with the returned IAsyncResult to collect the
        /// list or the fault.
        /// </summary>
        public System.IAsyncResult BeginGetReports(getReports getReports, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReports", new object[] {
                        getReports}, callback, asyncState);
        }
        
        public listOfReports EndGetReports(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listOfReports)(results[0]));
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetReports_WSGetReportsPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_GetReports_WSGetReportsPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the same key as the WSE variant and falls back to the same default address.
        /// </summary>
        public ExpenseReportOrchestration_GetReports_WSGetReportsPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReportsService.ExpenseReportOrchestration_GetReports_WSGetReportsPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_GetReports_WSGetReportsPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetReports_WSGetReport" +
            "sPort/GetReports", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("listOfReports", Namespace="http://EllaVio.HRSystem")]
        public listOfReports GetReports([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] getReports getReports) {
            object[] results = this.Invoke("GetReports", new object[] {
                        getReports});
            return ((listOfReports)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReports(getReports getReports, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReports", new object[] {
                        getReports}, callback, asyncState);
        }
        
        public listOfReports EndGetReports(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listOfReports)(results[0]));
        }
    }

    /// <summary>
    /// Serialized as the member name as text, for example Manager; any other text in the XML makes
    /// XmlSerializer throw while reading. IncludeInSchema false keeps the enum out of schemas
    /// exported from these types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem", IncludeInSchema=false)]
    public enum EmployeeTypeEnum {
        
        Employee,
        
        Manager,
        
        Accountant,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class getReports {
        
        /// <summary>
        /// EmployeeID and EmployeeIDType have no Specified flags, so both are always sent. An unset
        /// EmployeeIDType goes out as Employee, the enum's first member with value zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeTypeEnum EmployeeIDType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Report {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
        
        /// <summary>
        /// A plain DateTime without a DataType, so it travels as xs:dateTime including the time of
        /// day.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime SubmittedDate;
        
        /// <summary>
        /// Status arrives here as free text, unlike the ID-plus-StatusText pair in the
        /// single-report types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class listOfReports {
        
        /// <summary>
        /// Each Report is read from an unqualified Type child of the Reports element, not from an
        /// element named Report; renaming the item element breaks the mapping to the service's XML.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Report[] Reports;
    }
}
