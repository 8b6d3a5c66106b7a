/*
 * Client proxies for the expense report submission SOAP operation, plus the message types it
 * exchanges. Two client classes expose the same SubmitReport call: one uses the
 * Microsoft.Web.Services2 client base and the other the plain SoapHttpClientProtocol. Both pick
 * their endpoint from the same application setting in their constructors. A caller fills a
 * saveReport with its SaveReportItem entries, each of which may nest Dates, Receipts and Mileage.
 * It then sends the report either blocking or through the Begin/End pair, and gets back a
 * reportConfirmation with an ID and title.
 */
#pragma warning disable 1591

namespace EllaVio.EmployeePortal.BusinessLayer.SubmitReportService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client built on the WebServicesClientProtocol base, which itself derives from
    /// SoapHttpClientProtocol. Its binding, action and namespaces match the plain client below, so
    /// a caller switches between the two by changing only the type it creates.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortWse() {
            // The endpoint is read once per instance, and only a missing key falls back to the
            // built-in local address. The Url property can still be reassigned after construction.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SubmitReportService.ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_SubmitReport_WSSubmitReport" +
                    "Port.asmx";
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the saveReport element is placed inside a SubmitReport
        /// element in the request namespace. The SOAP action header sent is the first string of
        /// this attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_SubmitReport_WSSubmi" +
            "tReportPort/SubmitReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation SubmitReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] saveReport saveReport) {
            // Invoke finds this method's SOAP attributes by the name passed in, so the string must
            // match the method name. A SOAP fault comes back as a thrown SoapException rather than
            // as a result.
            object[] results = this.Invoke("SubmitReport", new object[] {
                        saveReport});
            // The single wrapped return value sits at index 0, deserialized according to the
            // return attribute above.
            return ((reportConfirmation)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The returned IAsyncResult must be passed to
        /// EndSubmitReport to obtain the reply, and asyncState is handed back unchanged through it.
        /// </summary>
        public System.IAsyncResult BeginSubmitReport(saveReport saveReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitReport", new object[] {
                        saveReport}, callback, asyncState);
        }
        
        public reportConfirmation EndSubmitReport(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if it has not finished and rethrows any error it
            // raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }

    /// <summary>
    /// Plain SOAP client with the same contract and configuration key as the class above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort() {
            // Uses the same lookup and fallback as the other client, so both start with the same
            // endpoint for a given configuration.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SubmitReportService.ExpenseReportOrchestration_SubmitReport_WSSubmitReportPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_SubmitReport_WSSubmitReport" +
                    "Port.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_SubmitReport_WSSubmi" +
            "tReportPort/SubmitReport", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation SubmitReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] saveReport saveReport) {
            object[] results = this.Invoke("SubmitReport", new object[] {
                        saveReport});
            return ((reportConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitReport(saveReport saveReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitReport", new object[] {
                        saveReport}, callback, asyncState);
        }
        
        public reportConfirmation EndSubmitReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class saveReport {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// IDSpecified must be set to true for ID to be sent; otherwise the ID element is left out
        /// of the request.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime SubmittedDate;
        
        /// <summary>
        /// Items goes on the wire as an Items element with one Item child per entry. A null array
        /// omits it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        /// <summary>
        /// Dates, Receipts and Mileage are nested objects. A null reference leaves that element out
        /// rather than sending an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dates Dates;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DailyRate;
        
        /// <summary>
        /// DailyRateSpecified and PrepaidSpecified gate their decimals the same way. Total has no
        /// flag and is always written, as 0 if unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyRateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Total;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Justification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Receipts Receipts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mileage Mileage;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Prepaid;
        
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
        /// Only To has a Specified flag, so From and Days are always written, even when left at
        /// their defaults.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Days;
    }

    /// <summary>
    /// Reply type: the serializer fills ID and Title from the response's reportConfirmation
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reportConfirmation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Mileage {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Miles;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Rate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Receipts {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Required;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Available;
    }
}
