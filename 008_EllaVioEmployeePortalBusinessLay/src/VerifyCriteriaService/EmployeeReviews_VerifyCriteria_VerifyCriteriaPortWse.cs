/*
 * Client proxy built on the Microsoft.Web.Services2 client base for a review criteria check. Its
 * constructor chooses the endpoint from a service-specific application setting. VerifyCriteria
 * sends a verifyCriteria element in its own namespace and reads back a reviewConfirmation in the
 * HRSystem namespace, either blocking or through the Begin/End pair.
 */
#pragma warning disable 1591

namespace EllaVio.EmployeePortal.BusinessLayer.VerifyCriteriaService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_VerifyCriteria_VerifyCriteriaPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse() {
            // Only a missing key triggers the built-in local endpoint; any configured value
            // replaces it.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.VerifyCriteriaService.EmployeeReviews_VerifyCriteria_VerifyCriteriaPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_VerifyCriteria_VerifyCriteriaPort.as" +
                    "mx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_VerifyCriteria_VerifyCriteriaPo" +
            "rt/VerifyCriteria", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation VerifyCriteria([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.verifyCriteria")] verifyCriteria verifyCriteria) {
            // The name passed to Invoke must stay equal to this method's name, because the SOAP
            // attributes above are found through it. A fault is thrown from here.
            object[] results = this.Invoke("VerifyCriteria", new object[] {
                        verifyCriteria});
            return ((reviewConfirmation)(results[0]));
        }
        
        public System.IAsyncResult BeginVerifyCriteria(verifyCriteria verifyCriteria, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifyCriteria", new object[] {
                        verifyCriteria}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginVerifyCriteria, waits if needed, and returns the reply
        /// at index 0.
        /// </summary>
        public reviewConfirmation EndVerifyCriteria(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((reviewConfirmation)(results[0]));
        }
    }
}
