/*
 * Calls a RateReview operation and returns a reviewConfirmation holding a review ID. The
 * rateReview message bundles a review ID, an employee ID, one Manager entry with comments and an
 * array of per-item ratings. As with the other review clients, a WSE-based class and a plain SOAP
 * class share one binding and one configuration key. Both offer the same blocking and Begin/End
 * methods. The request is written in its own rateReview namespace while the reply comes back in
 * the HR namespace, so the message types and their attributes must stay in step with the service's
 * XML.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.RateReviewService {
    using System.Diagnostics;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// WSE-based variant; apart from its base class it behaves the same as the plain client further
    /// down.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_RateReview_RateReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_RateReview_RateReviewPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Uses the same appSettings key as the plain client below; without that key the address
        /// defaults to a localhost endpoint.
        /// </summary>
        public EmployeeReviews_RateReview_RateReviewPortWse()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.RateReviewService.EmployeeReviews_RateReview_RateReviewPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_RateReview_RateReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_RateReview_RateReviewPort/RateReview", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation RateReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.rateReview")] rateReview rateReview) {
            // Blocks until the service answers. The parameter attribute writes the rateReview
            // element in the rateReview namespace rather than the HR namespace of the reply, and
            // results[0] is the confirmation.
            object[] results = this.Invoke("RateReview", new object[] {
                        rateReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginRateReview(rateReview rateReview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RateReview", new object[] {
                        rateReview}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult from BeginRateReview; any exception from the remote call is
        /// rethrown here rather than in Begin.
        /// </summary>
        public reviewConfirmation EndRateReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
    
    /// <summary>
    /// Same operation without the WSE base; both classes reach the same configured address, so
    /// either can be used.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_RateReview_RateReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_RateReview_RateReviewPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_RateReview_RateReviewPort()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.RateReviewService.EmployeeReviews_RateReview_RateReviewPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_RateReview_RateReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_RateReview_RateReviewPort/RateReview", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation RateReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.rateReview")] rateReview rateReview) {
            // Invoke serializes the rating message, posts it and waits; a SOAP fault surfaces as
            // an exception instead of a confirmation.
            object[] results = this.Invoke("RateReview", new object[] {
                        rateReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginRateReview(rateReview rateReview, System.AsyncCallback callback, object asyncState) {
            // The callback runs when the reply is in; pass the returned IAsyncResult to
            // EndRateReview to collect the confirmation.
            return this.BeginInvoke("RateReview", new object[] {
                        rateReview}, callback, asyncState);
        }
        
        public reviewConfirmation EndRateReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.rateReview")]
    public class rateReview {
        
        /// <summary>
        /// Plain int fields have no Specified flag, so ReviewID and EmployeeID are always sent, as
        /// 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <summary>
        /// A null Manager leaves this element out of the request entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Manager Manager;
        
        /// <summary>
        /// Serialized as an Items element holding one Item child per array entry. For example, two
        /// ratings produce two Item elements, while a null array omits Items altogether.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rateReviewItem[] Items;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.rateReview")]
    public class Manager {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ManagerID;
        
        /// <summary>
        /// A null Comments string is omitted rather than sent as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comments;
    }
    
    /// <summary>
    /// A different type from the reviewConfirmation classes in the other client namespaces, despite
    /// the same name and XML shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reviewConfirmation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.rateReview")]
    public class rateReviewItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// Rating is sent as a bare integer, and no range is checked on this side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rating;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ManagerComments;
    }
}
