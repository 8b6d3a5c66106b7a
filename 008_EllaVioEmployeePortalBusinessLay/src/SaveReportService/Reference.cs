/*
 * Calls a SaveReport operation that submits an expense report and receives a reportConfirmation
 * with an ID and a title. A saveReport carries the report header and an array of SaveReportItem
 * entries. Each entry may nest a date range, receipt flags and mileage figures. Two client classes
 * share the binding, the configuration key and the call methods, one on the WSE base and one on
 * the plain SOAP base, so either can target the same endpoint. Several fields are optional on the
 * wire and are sent only when their matching Specified flag is true, while every other value-type
 * field is always written.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.SaveReportService {
    using System.Diagnostics;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// WSE-based variant; only its base class differs from the plain client below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_SaveRepot_WSSaveReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// With no appSettings entry under this key, the client targets a localhost default on a
        /// different port from the review clients.
        /// </summary>
        public ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SaveReportService.ExpenseReportOrchestration_SaveRepot_WSSaveReportPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_SaveRepot_WSSaveReportPort.asmx";
            }
        }
        
        /// <summary>
        /// The SOAP action is split across two string pieces that join into one value, and that
        /// joined value must keep matching the action the service exposes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_SaveRepot_WSSaveReportPor" +
            "t/SaveReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation SaveReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] saveReport saveReport) {
            // Blocks while saveReport is serialized in the HR namespace, posted and answered; the
            // single result is cast to the confirmation.
            object[] results = this.Invoke("SaveReport", new object[] {
                        saveReport});
            return ((reportConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveReport(saveReport saveReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveReport", new object[] {
                        saveReport}, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts only the IAsyncResult from BeginSaveReport and rethrows any exception raised
        /// while the call ran.
        /// </summary>
        public reportConfirmation EndSaveReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_SaveRepot_WSSaveReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_SaveRepot_WSSaveReportPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the same key as the WSE variant, so one configuration entry redirects both
        /// classes.
        /// </summary>
        public ExpenseReportOrchestration_SaveRepot_WSSaveReportPort()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SaveReportService.ExpenseReportOrchestration_SaveRepot_WSSaveReportPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_SaveRepot_WSSaveReportPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_SaveRepot_WSSaveReportPor" +
            "t/SaveReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation SaveReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] saveReport saveReport) {
            // A SOAP fault from the service surfaces as an exception from Invoke, so no
            // confirmation is returned in that case.
            object[] results = this.Invoke("SaveReport", new object[] {
                        saveReport});
            return ((reportConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveReport(saveReport saveReport, System.AsyncCallback callback, object asyncState) {
            // The callback fires when the reply arrives, and asyncState is handed back through the
            // IAsyncResult.
            return this.BeginInvoke("SaveReport", new object[] {
                        saveReport}, callback, asyncState);
        }
        
        public reportConfirmation EndSaveReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class saveReport {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// When false, the ID element is left out of the request; set it to true together with ID
        /// to send one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
        
        /// <summary>
        /// EmployeeID and SubmittedDate have no flag and are always written, and SubmittedDate goes
        /// out as a full date-time value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime SubmittedDate;
        
        /// <summary>
        /// Each entry becomes an Item element inside Items; a null array sends no Items element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SaveReportItem[] Items;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class SaveReportItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dates Dates;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DailyRate;
        
        /// <summary>
        /// DailyRate is written only when this flag is true. For example, DailyRate = 40 with the
        /// flag left false reaches the service with no rate at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyRateSpecified;
        
        /// <summary>
        /// Total has no flag and is always sent, as 0 if never set; nothing here derives it from
        /// DailyRate, Dates.Days or Mileage.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Total;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Justification;
        
        /// <summary>
        /// Receipts and Mileage are object references, so a null value simply omits that element
        /// for the item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Receipts Receipts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mileage Mileage;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Prepaid;
        
        /// <summary>
        /// Prepaid follows the same rule: without this flag it is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrepaidSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Dates {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime From;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime To;
        
        /// <summary>
        /// Only To is optional. From and Days are always written, Days as 0 if unset, and nothing
        /// here checks Days against the From/To span.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Days;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reportConfirmation {
        
        /// <summary>
        /// The confirmation echoes an ID and a Title; either may be absent in the reply, leaving 0
        /// or null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Mileage {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Miles;
        
        /// <summary>
        /// Rate is a decimal paired with a whole-number Miles count, and no product of the two is
        /// computed in this code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Rate;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Receipts {
        
        /// <summary>
        /// Both flags are always written as true or false, because these bool fields have no
        /// Specified partner.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Required;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Available;
    }
}
