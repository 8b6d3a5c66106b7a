/*
 * Sends an employee's rating verification to the review service over SOAP and hands back the HR
 * system's confirmation. The constructor fixes the endpoint from an application setting, or a
 * localhost address when the setting is absent. VerifyRating passes the verifyRating object as the
 * single parameter of Invoke and casts the first result to reviewConfirmation. Warning 1591,
 * missing XML comments on public members, is off for the rest of the file.
 */
#pragma warning disable 1591

namespace EllaVio.EmployeePortal.BusinessLayer.VerifyRatingService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// WSE-enabled proxy for the employee's verification of a review's ratings; it shares host and
    /// port with the other review services.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_VerifyRating_VerifyRatingPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_VerifyRating_VerifyRatingPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The address is chosen once, per instance, when the proxy is built; a caller can still
        /// assign Url afterwards to point one instance elsewhere.
        /// </summary>
        public EmployeeReviews_VerifyRating_VerifyRatingPortWse() {
            // The key is the namespace followed by the port name, without the Wse suffix; when the
            // key is missing the indexer returns null rather than throwing.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.VerifyRatingService.EmployeeReviews_VerifyRating_VerifyRatingPort"];
            // Only null falls back; a setting that is present is used exactly as written.
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                // The two literals join into one address ending in .asmx, on port 10009.
                this.Url = "http://localhost:10009/EmployeeReviews_VerifyRating_VerifyRatingPort.as" +
                    "mx";
            }
        }
        
        /// <summary>
        /// The action, the literal use and the wrapped style must match the service binding; the
        /// request body is a VerifyRating wrapper in the review namespace around the parameter
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_VerifyRating_VerifyRatingPo" +
            "rt/VerifyRating", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reviewConfirmation", Namespace="http://EllaVio.HRSystem")]
        public reviewConfirmation VerifyRating([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.verifyRating")] verifyRating verifyRating) {
            // Invoke writes the parameter as the verifyRating element in its own namespace, as the
            // attribute says, and throws a SoapException when the service returns a fault.
            object[] results = this.Invoke("VerifyRating", new object[] {
                        verifyRating});
            // The reply carries a single return value, the reviewConfirmation element in the HR
            // namespace, so it is found at index 0.
            return ((reviewConfirmation)(results[0]));
        }
    }
}
