/*
 * Retrieves one expense report by ID from a remote SOAP port and exposes it as a tree of plain
 * classes. As with the other port clients, a WSE-based class and a plain SOAP class share the
 * binding, configuration key and default address. Each sends a getReport element holding the ID
 * and casts the first returned object to singleReport. singleReport links the employee, status,
 * lifecycle dates, payment and an Items array of SingleReportItem entries, each with its own type,
 * dates, receipts and mileage. Several value fields are optional in the XML and are paired with an
 * XmlIgnore'd bool named after the field plus Specified, which XmlSerializer checks to decide
 * whether the element is written and sets when it is read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services2;

namespace EllaVio.EmployeePortal.BusinessLayer.GetReportService {
    
    /// <summary>
    /// WSE-based client for GetReport; its constructor and operations mirror those of the plain
    /// client below.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetReport_WSGetReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExpenseReportOrchestration_GetReport_WSGetReportPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// If the appSettings key is missing, the built-in default address is used; the key is
        /// shared with the plain client.
        /// </summary>
        public ExpenseReportOrchestration_GetReport_WSGetReportPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReportService.ExpenseReportOrchestration_GetReport_WSGetReportPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_GetReport_WSGetReportPort.asmx";
            }
        }
        
        /// <summary>
        /// Bare literal: getReport is sent as the body element in its own namespace, and the reply
        /// must be a singleReport element in the singleReport namespace to fill the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetReport_WSGetReportP" +
            "ort/GetReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("singleReport", Namespace="http://EllaVio.HRSystem.singleReport")]
        public singleReport GetReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem.getReport")] getReport getReport) {
            // Element 0 of the decoded outputs is the report; SOAP faults are thrown here as
            // SoapException.
            object[] results = this.Invoke("GetReport", new object[] {
                        getReport});
            return ((singleReport)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking; EndGetReport on the returned IAsyncResult yields the
        /// report or rethrows the fault.
        /// </summary>
        public System.IAsyncResult BeginGetReport(getReport getReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReport", new object[] {
                        getReport}, callback, asyncState);
        }
        
        public singleReport EndGetReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((singleReport)(results[0]));
        }
    }

    /// <summary>
    /// Plain SOAP client without WSE processing, otherwise identical to the WSE class above.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetReport_WSGetReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_GetReport_WSGetReportPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the same key as the WSE variant, so a single configuration entry moves both
        /// clients.
        /// </summary>
        public ExpenseReportOrchestration_GetReport_WSGetReportPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReportService.ExpenseReportOrchestration_GetReport_WSGetReportPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_GetReport_WSGetReportPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetReport_WSGetReportP" +
            "ort/GetReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("singleReport", Namespace="http://EllaVio.HRSystem.singleReport")]
        public singleReport GetReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem.getReport")] getReport getReport) {
            // Same call path as the WSE variant, but routed through SoapHttpClientProtocol.Invoke.
            object[] results = this.Invoke("GetReport", new object[] {
                        getReport});
            return ((singleReport)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReport(getReport getReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReport", new object[] {
                        getReport}, callback, asyncState);
        }
        
        public singleReport EndGetReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((singleReport)(results[0]));
        }
    }

    /// <summary>
    /// The request carries only the report ID, written as an unqualified ID child of a getReport
    /// element in the getReport namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.getReport")]
    public class getReport {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
    }

    /// <summary>
    /// Miles and Rate are required value fields with no Specified flag, so both are always written,
    /// as 0 when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Mileage {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Miles;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Rate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Receipts {
        
        /// <summary>
        /// Required and Available have no Specified flag and are always serialized; only Verified
        /// is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Required;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Available;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Verified;
        
        /// <summary>
        /// When this is false, Verified is left out of outgoing XML. On receipt it stays false when
        /// the element is absent, so Verified false on its own cannot distinguish an explicit false
        /// from no value; read VerifiedSpecified first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifiedSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Dates {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime From;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime To;
        
        /// <summary>
        /// From is always sent, while To is sent only when ToSpecified is true. For example, a
        /// reply without a To element leaves ToSpecified false and To at default(DateTime), so
        /// check the flag before using To.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified;
        
        /// <summary>
        /// Travels as its own element; nothing here computes it from From and To, so it holds
        /// whatever value the service supplied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Days;
    }

    /// <summary>
    /// Inside this namespace the simple name Type binds to this class, not to System.Type, despite
    /// the using System directive; code in this namespace that needs reflection must write
    /// System.Type in full.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Type {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypeText;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class SingleReportItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// Field and class share the name Type; the field maps to an unqualified Type child
        /// carrying ID and TypeText.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Type Type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dates Dates;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DailyRate;
        
        /// <summary>
        /// Controls whether DailyRate is written. After a read it is true only if the element was
        /// in the reply, so a DailyRate of 0 with this flag false means no rate was given.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyRateSpecified;
        
        /// <summary>
        /// Has no Specified flag, so Total is always serialized and an unset Total goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Total;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Justification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Adjustment;
        
        /// <summary>
        /// Adjustment follows the same rule. AdjustmentReason is a string and is simply omitted
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdjustmentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdjustmentReason;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Receipts Receipts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mileage Mileage;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Prepaid;
        
        /// <summary>
        /// Prepaid is optional like DailyRate; leave this flag false to omit Prepaid from outgoing
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrepaidSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Payment {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferenceNumber;
        
        /// <summary>
        /// Amount is always serialized; when singleReport.Payment is null, the whole Payment
        /// element is omitted instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class ReportDates {
        
        /// <summary>
        /// These DateTime fields have no DataType, so unlike the employee service they travel as
        /// xs:dateTime including the time of day. Submitted is the only one without a Specified
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Submitted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ManagerApproved;
        
        /// <summary>
        /// Example: with ManagerApprovedSpecified false the element is skipped on write, and a
        /// reply lacking it leaves ManagerApproved at default(DateTime); test the flag, not the
        /// date. AccountingApproved and Paid behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManagerApprovedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime AccountingApproved;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountingApprovedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Paid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Status {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatusText;
    }

    /// <summary>
    /// A short employee reference carried with the report, separate from the richer employee
    /// classes in the GetEmployeeService namespace; it holds only ID and Name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class Employee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name;
    }

    /// <summary>
    /// Root of the reply: the element itself sits in the singleReport namespace, while every child
    /// element is unqualified.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.singleReport")]
    public class singleReport {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Employee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Status Status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReportDates ReportDates;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Payment Payment;
        
        /// <summary>
        /// Items arrive as an Items element with one Item child per SingleReportItem. A reply with
        /// no Items element leaves the array null, so check it before iterating.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SingleReportItem[] Items;
    }
}
