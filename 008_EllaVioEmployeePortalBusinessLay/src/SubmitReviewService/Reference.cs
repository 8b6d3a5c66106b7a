/*
 * Client proxies and message types for submitting an employee review over SOAP. Two client classes
 * share one binding and one configuration key and differ only in their base class; each offers a
 * blocking SubmitReview plus a Begin/End pair. The request types live in their own XML namespace,
 * so the Employee and Dates classes here are distinct from same-named classes in sibling
 * namespaces and cannot be passed across. Values must be copied field by field. Only the
 * reviewConfirmation reply is mapped to the HRSystem namespace used by the save-review messages.
 */
#pragma warning disable 1591

namespace EllaVio.EmployeePortal.BusinessLayer.SubmitReviewService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SubmitReview_SubmitReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_SubmitReview_SubmitReviewPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public EmployeeReviews_SubmitReview_SubmitReviewPortWse() {
            // The setting key is specific to this service. If it is missing, the built-in local
            // endpoint is used.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SubmitReviewService.EmployeeReviews_SubmitReview_SubmitReviewPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_SubmitReview_SubmitReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SubmitReview_SubmitReviewPort/" +
            "SubmitReview", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation SubmitReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.submitReview")] submitReview submitReview) {
            // The string passed to Invoke must equal the method name, because the attributes used
            // to build the message are looked up by it.
            object[] results = this.Invoke("SubmitReview", new object[] {
                        submitReview});
            // Index 0 holds the deserialized reviewConfirmation; a fault would already have thrown
            // inside Invoke.
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitReview(submitReview submitReview, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form: pass the returned IAsyncResult to EndSubmitReview to finish the
            // call and get the reply.
            return this.BeginInvoke("SubmitReview", new object[] {
                        submitReview}, callback, asyncState);
        }
        
        public reviewConfirmation EndSubmitReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }

    /// <summary>
    /// Same contract and configuration key as the class above, built on the plain
    /// SoapHttpClientProtocol.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SubmitReview_SubmitReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_SubmitReview_SubmitReviewPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_SubmitReview_SubmitReviewPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SubmitReviewService.EmployeeReviews_SubmitReview_SubmitReviewPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_SubmitReview_SubmitReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SubmitReview_SubmitReviewPort/" +
            "SubmitReview", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation SubmitReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.submitReview")] submitReview submitReview) {
            object[] results = this.Invoke("SubmitReview", new object[] {
                        submitReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitReview(submitReview submitReview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitReview", new object[] {
                        submitReview}, callback, asyncState);
        }
        
        public reviewConfirmation EndSubmitReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
    public class submitReview {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
        
        /// <summary>
        /// Set ReviewIDSpecified to true to send ReviewID; while it is false, the element is
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReviewIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Employee Employee;
        
        /// <summary>
        /// ManagerID and BonusReview have no Specified flag, so they are always serialized, even at
        /// 0 or false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ManagerID;
        
        /// <summary>
        /// Unlike the DateTime field of the save request, Dates here is an object wrapping a single
        /// StartDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dates Dates;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BonusReview;
        
        /// <summary>
        /// Items becomes an Items element holding one Item child per submitReviewItem. The order of
        /// the two attributes on the field does not change that.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public submitReviewItem[] Items;
    }

    /// <summary>
    /// Same shape as the Employee class of the save-review messages, but mapped to this request's
    /// namespace, so neither type converts into the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
    public class Employee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class reviewConfirmation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }

    /// <summary>
    /// Each item carries its weighting and bonus flag as plain values, so they are sent as 0 and
    /// false when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
    public class submitReviewItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ItemID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Weighting;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BonusItem;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Goals;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.submitReview")]
    public class Dates {
        
        /// <summary>
        /// StartDate is always written, as DateTime.MinValue if never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime StartDate;
    }
}
