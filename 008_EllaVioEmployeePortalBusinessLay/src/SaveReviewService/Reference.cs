/*
 * Calls a SaveReview operation that sends a saveReview message and returns a reviewConfirmation.
 * The same call is offered by two classes, one built on the WSE WebServicesClientProtocol and one
 * on SoapHttpClientProtocol. Both are tied to the same SOAP binding and read their address from
 * the same appSettings key. Each class has a blocking SaveReview method and a Begin/End pair, and
 * the End call must get the IAsyncResult from its own Begin call.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.SaveReviewService {
    using System.Diagnostics;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// WSE variant; only its base class sets it apart from the plain client.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SaveReview_SaveReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_SaveReview_SaveReviewPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// A missing appSettings entry makes AppSettings return null, so the localhost default is
        /// used.
        /// </summary>
        public EmployeeReviews_SaveReview_SaveReviewPortWse()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SaveReviewService.EmployeeReviews_SaveReview_SaveReviewPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_SaveReview_SaveReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SaveReview_SaveReviewPort/SaveReview" +
            "", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation SaveReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] saveReview saveReview) {
            // Wrapped style nests the saveReview element, written in the HR namespace, inside a
            // SaveReview wrapper in the service namespace; the reply's reviewConfirmation element
            // becomes results[0].
            object[] results = this.Invoke("SaveReview", new object[] {
                        saveReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveReview(saveReview saveReview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveReview", new object[] {
                        saveReview}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits on the pending call if it hasn't finished and rethrows any error it raised.
        /// </summary>
        public reviewConfirmation EndSaveReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
    
    /// <summary>
    /// Plain SOAP variant with the same methods; it reads the same configuration key, so both
    /// classes reach the same address.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SaveReview_SaveReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_SaveReview_SaveReviewPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_SaveReview_SaveReviewPort()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.SaveReviewService.EmployeeReviews_SaveReview_SaveReviewPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_SaveReview_SaveReviewPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SaveReview_SaveReviewPort/SaveReview" +
            "", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation SaveReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem")] saveReview saveReview) {
            // Blocks the calling thread until the reply or a fault arrives, and a fault surfaces
            // as an exception.
            object[] results = this.Invoke("SaveReview", new object[] {
                        saveReview});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveReview(saveReview saveReview, System.AsyncCallback callback, object asyncState) {
            // The callback, if given, fires when the reply is in, and asyncState is handed back
            // through the returned IAsyncResult.
            return this.BeginInvoke("SaveReview", new object[] {
                        saveReview}, callback, asyncState);
        }
        
        public reviewConfirmation EndSaveReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
}
