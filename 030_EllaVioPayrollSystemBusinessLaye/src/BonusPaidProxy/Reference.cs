/*
 * Client proxies that post a bonus-paid notice, holding a unique ID, an employee ID and an amount,
 * to a one-way SOAP operation. There are two client classes with the same synchronous and
 * Begin/End calls. One is built on WebServicesClientProtocol and the other on plain
 * SoapHttpClientProtocol. Both read the same app setting for the endpoint, so one config entry
 * redirects both. The caller fills a BonusNotification, which XmlSerializer writes as the single
 * wrapped body element.
 */
namespace EllaVio.PayrollSystem.BusinessLayer.BonusPaidProxy {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using Microsoft.Web.Services2;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_BonusPaid_WSBonusPaidPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_BonusPaid_WSBonusPaidPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The local default is used only when the key is missing. A key that is present but empty
        /// is used as is, which leaves Url empty.
        /// </summary>
        public EmployeeReviews_BonusPaid_WSBonusPaidPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.BusinessLayer.BonusPaidProxy.EmployeeReviews_BonusPaid_WSBonusPaidPort"];
            if ((urlSetting != null)) {
                this.Url = (string)(urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_BonusPaid_WSBonusPaidPort.asmx";
            }
        }
        
        /// <summary>
        /// Because OneWay is set, Invoke sends the message and reads no SOAP reply, so no result
        /// and no server-side fault comes back through this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_BonusPaid_WSBonusPaidPort/Bon" +
            "usPaid", RequestNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void BonusPaid([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.BonusPaidMessage")] BonusNotification BonusNotification) {
            // The name passed here must equal the method's own name, because the base class uses
            // it to find the SOAP action and namespaces declared on the method.
            this.Invoke("BonusPaid", new object[] {
                        BonusNotification});
        }

        /// <summary>
        /// This is the asynchronous form. Keep the returned IAsyncResult and pass it to
        /// EndBonusPaid, where any transport error is raised.
        /// </summary>
        public System.IAsyncResult BeginBonusPaid(BonusNotification BonusNotification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BonusPaid", new object[] {
                        BonusNotification}, callback, asyncState);
        }
        
        public void EndBonusPaid(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
    }

    /// <summary>
    /// This is the plain SOAP variant, without the WebServicesClientProtocol pipeline. Its
    /// operations, message shape and endpoint lookup match the class above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_BonusPaid_WSBonusPaidPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_BonusPaid_WSBonusPaidPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_BonusPaid_WSBonusPaidPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.BusinessLayer.BonusPaidProxy.EmployeeReviews_BonusPaid_WSBonusPaidPort"];
            if ((urlSetting != null)) {
                this.Url = (string)(urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_BonusPaid_WSBonusPaidPort.asmx";
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_BonusPaid_WSBonusPaidPort/Bon" +
            "usPaid", RequestNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void BonusPaid([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.BonusPaidMessage")] BonusNotification BonusNotification) {
            this.Invoke("BonusPaid", new object[] {
                        BonusNotification});
        }

        public System.IAsyncResult BeginBonusPaid(BonusNotification BonusNotification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BonusPaid", new object[] {
                        BonusNotification}, callback, asyncState);
        }

        public void EndBonusPaid(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// This is the payload type. XmlSerializer writes its public fields as unqualified child
    /// elements, so the receiver sees UniqueID, EmployeeID and BonusAmount with no namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.BonusPaidMessage")]
    public class BonusNotification {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UniqueID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <summary>
        /// BonusAmount is sent as xs:decimal. Value-type fields are never omitted, so an unset
        /// amount, like an unset ID, goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BonusAmount;
    }
}
