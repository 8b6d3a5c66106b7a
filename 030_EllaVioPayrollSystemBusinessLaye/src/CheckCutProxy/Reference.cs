/*
 * Client proxies for a request-response SOAP operation that asks for a check to be cut for a
 * report and returns a confirmation. The caller builds a CheckCutRequest holding a report ID plus
 * a payment reference and amount. It passes the request to CutCheck, or to BeginCutCheck and then
 * EndCutCheck, and reads ID and Title from the returned reportConfirmation. Two client classes
 * offer the same calls, one on WebServicesClientProtocol and one on plain SoapHttpClientProtocol.
 * Both take their endpoint from the same app setting, or else from a local default address.
 */
namespace EllaVio.PayrollSystem.BusinessLayer.CheckCutProxy {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using Microsoft.Web.Services2;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_CheckCut_WSCutCheckPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_CheckCut_WSCutCheckPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The local default is chosen only when the key is missing. A present but empty value
        /// becomes the Url unchanged.
        /// </summary>
        public ExpenseReportOrchestration_CheckCut_WSCutCheckPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.BusinessLayer.CheckCutProxy.ExpenseReportOrchestration_" +
                "CheckCut_WSCutCheckPort"];
            if ((urlSetting != null)) {
                this.Url = (string)(urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_CheckCut_WSCutCheckPort.asmx";
            }
        }
        
        /// <summary>
        /// Unlike a one-way call, this call blocks until the reply arrives, and a SOAP fault
        /// surfaces as an exception from Invoke. The reply element is matched by the name
        /// reportConfirmation in a namespace different from the request types' namespace, and both
        /// must match the service contract as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_CheckCut_WSCutCheckPort" +
            "/CutCheck", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation CutCheck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem")] CheckCutRequest CheckCutRequest) {
            object[] results = this.Invoke("CutCheck", new object[] {
                        CheckCutRequest});
            // Index 0 holds the deserialized return value. Casting a null item yields null instead
            // of failing, so callers should check the result before reading ID or Title.
            return ((reportConfirmation)(results[0]));
        }
        
        /// <summary>
        /// Pair this with EndCutCheck, using the returned IAsyncResult. The confirmation and any
        /// fault are available only from that call.
        /// </summary>
        public System.IAsyncResult BeginCutCheck(CheckCutRequest CheckCutRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CutCheck", new object[] {
                        CheckCutRequest}, callback, asyncState);
        }
        
        public reportConfirmation EndCutCheck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
        
    }

    /// <summary>
    /// This is the plain SOAP variant of the class above, with identical operations and endpoint
    /// lookup, but without the WebServicesClientProtocol pipeline.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_CheckCut_WSCutCheckPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_CheckCut_WSCutCheckPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ExpenseReportOrchestration_CheckCut_WSCutCheckPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.BusinessLayer.CheckCutProxy.ExpenseReportOrchestration_" +
                "CheckCut_WSCutCheckPort"];
            if ((urlSetting != null)) {
                this.Url = (string)(urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_CheckCut_WSCutCheckPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_CheckCut_WSCutCheckPort" +
            "/CutCheck", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reportConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reportConfirmation CutCheck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem")] CheckCutRequest CheckCutRequest) {
            object[] results = this.Invoke("CutCheck", new object[] {
                        CheckCutRequest});
            return ((reportConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginCutCheck(CheckCutRequest CheckCutRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CutCheck", new object[] {
                        CheckCutRequest}, callback, asyncState);
        }
        
        public reportConfirmation EndCutCheck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reportConfirmation)(results[0]));
        }
    }

    /// <summary>
    /// This is the request wrapper. Report and Payment carry no element attributes, so they are
    /// written as elements qualified in this type's namespace, and a null member is left out of the
    /// message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public class CheckCutRequest {
        
        public CheckCutRequestReport Report;
        
        public CheckCutRequestPayment Payment;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public class CheckCutRequestReport {
        
        /// <summary>
        /// An unset report ID is sent as 0.
        /// </summary>
        public int ID;
    }
    
    /// <summary>
    /// The response type sits in its own namespace, matching the return attribute on CutCheck. Its
    /// fields are read as unqualified elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reportConfirmation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public class CheckCutRequestPayment {
        
        /// <summary>
        /// The element name on the wire is the field name exactly as spelled here, so renaming the
        /// field changes the message.
        /// </summary>
        public string RefrenceNumber;
        
        /// <summary>
        /// The check amount is serialized as xs:decimal and is 0 if left unset.
        /// </summary>
        public decimal Amount;
    }
}
