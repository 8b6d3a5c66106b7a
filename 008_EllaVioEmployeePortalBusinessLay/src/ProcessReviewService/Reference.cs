/*
 * Calls a ProcessReview operation that sends a processReview message and gets back a
 * reviewConfirmation carrying a review ID. The message holds a review ID, an HR representative ID
 * and an optional salary change and bonus. Two client classes expose the same blocking and
 * Begin/End calls against one binding and read one configuration key, so setting that key moves
 * both. One derives from the WSE WebServicesClientProtocol and the other from the plain
 * SoapHttpClientProtocol. The message classes sit in a different XML namespace from the service
 * binding, and both namespaces appear in the method attributes.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.ProcessReviewService {
    using System.Diagnostics;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Variant built on WebServicesClientProtocol, whose base lets the SOAP envelope pass through
    /// WSE processing; its call surface is otherwise the same as the plain class below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_ProcessReview_ProcessReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_ProcessReview_ProcessReviewPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Looks up the same appSettings key as the plain client and falls back to a localhost
        /// default when no entry exists.
        /// </summary>
        public EmployeeReviews_ProcessReview_ProcessReviewPortWse()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.ProcessReviewService.EmployeeReviews_ProcessReview_ProcessReviewPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_ProcessReview_ProcessReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_ProcessReview_ProcessReviewPort/ProcessReview", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation ProcessReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] processReview processReview) {
            // Wrapped style nests the argument inside a ProcessReview wrapper in the service
            // namespace, while the parameter attribute writes the argument itself in the HR
            // namespace; the single element of results is the confirmation.
            object[] results = this.Invoke("ProcessReview", new object[] {
                        processReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessReview(processReview processReview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessReview", new object[] {
                        processReview}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginProcessReview, waits if the call is still running, and
        /// rethrows any error raised while it ran.
        /// </summary>
        public reviewConfirmation EndProcessReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_ProcessReview_ProcessReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_ProcessReview_ProcessReviewPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the same key as the WSE variant, so one configuration entry redirects both
        /// classes.
        /// </summary>
        public EmployeeReviews_ProcessReview_ProcessReviewPort()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.ProcessReviewService.EmployeeReviews_ProcessReview_ProcessReviewPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_ProcessReview_ProcessReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_ProcessReview_ProcessReviewPort/ProcessReview", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation ProcessReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] processReview processReview) {
            object[] results = this.Invoke("ProcessReview", new object[] {
                        processReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessReview(processReview processReview, System.AsyncCallback callback, object asyncState) {
            // The callback, if given, runs when the reply arrives, and asyncState comes back on
            // the returned IAsyncResult for EndProcessReview to use.
            return this.BeginInvoke("ProcessReview", new object[] {
                        processReview}, callback, asyncState);
        }
        
        public reviewConfirmation EndProcessReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class processReview {
        
        /// <summary>
        /// Unqualified form writes this child element with no namespace, even though its parent
        /// type belongs to the HR namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// ID and HRRepID have no Specified flag, so they are always sent, as 0 when left unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HRRepID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SalaryChange;
        
        /// <summary>
        /// XmlSerializer emits SalaryChange only when this flag is true. For example, SalaryChange
        /// = 500 with the flag left false sends no SalaryChange element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalaryChangeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BonusPayment;
        
        /// <summary>
        /// BonusPayment follows the same rule: set this flag to true, or the bonus value is dropped
        /// from the request.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusPaymentSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reviewConfirmation {
        
        /// <summary>
        /// The confirmation carries only this ID. This class is a different type from the
        /// same-named classes in the other review client namespaces, so instances can't be assigned
        /// across them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }
}
