/*
 * Client proxies that send a salary-change notice to a one-way SOAP operation. The caller fills an
 * UpdateNotification with a unique ID, an employee ID, the change and the new salary. It passes
 * the notice to SalaryUpdated, or to BeginSalaryUpdated and then EndSalaryUpdated. Two client
 * classes offer the same calls, one on WebServicesClientProtocol and one on plain
 * SoapHttpClientProtocol. Both take their endpoint from the same app setting, or else from a local
 * default.
 */
namespace EllaVio.PayrollSystem.BusinessLayer.SalaryUpdatedProxy {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using Microsoft.Web.Services2;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// A setting that is present but empty is not treated as missing; it becomes the Url.
        /// </summary>
        public EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.BusinessLayer.SalaryUpdatedProxy.EmployeeReviews_" +
                "SalaryUpdated_WSSalaryUpdatedPort"];
            if ((urlSetting != null)) {
                this.Url = (string)(urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort.asmx";
            }
        }
        
        /// <summary>
        /// This is a one-way operation. Invoke returns once the request is sent, and neither a
        /// result nor a server-side fault comes back, so a normal return does not show that the
        /// update was applied.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SalaryUpdated_WSSalaryUpdatedP" +
            "ort/SalaryUpdated", RequestNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void SalaryUpdated([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.SalaryUpdated")] UpdateNotification UpdateNotification) {
            // The operation name must match this method's name, because the base class uses it to
            // find the action and namespaces declared above.
            this.Invoke("SalaryUpdated", new object[] {
                        UpdateNotification});
        }
        
        /// <summary>
        /// Finish with EndSalaryUpdated, passing the IAsyncResult returned here; transport errors
        /// appear there.
        /// </summary>
        public System.IAsyncResult BeginSalaryUpdated(UpdateNotification UpdateNotification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SalaryUpdated", new object[] {
                        UpdateNotification}, callback, asyncState);
        }
        
        public void EndSalaryUpdated(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    /// <summary>
    /// This class has the same contract as the class above but without the
    /// WebServicesClientProtocol pipeline, so callers can switch between the two without changing
    /// their message objects.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.BusinessLayer.SalaryUpdatedProxy.EmployeeReviews_" +
                "SalaryUpdated_WSSalaryUpdatedPort"];
            if ((urlSetting != null)) {
                this.Url = (string)(urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10009/EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SalaryUpdated_WSSalaryUpdatedP" +
            "ort/SalaryUpdated", RequestNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void SalaryUpdated([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.SalaryUpdated")] UpdateNotification UpdateNotification) {
            this.Invoke("SalaryUpdated", new object[] {
                        UpdateNotification});
        }
        
        public System.IAsyncResult BeginSalaryUpdated(UpdateNotification UpdateNotification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SalaryUpdated", new object[] {
                        UpdateNotification}, callback, asyncState);
        }
        
        public void EndSalaryUpdated(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// XmlSerializer writes the public fields as unqualified child elements. Every field is a value
    /// type, so all four are always sent, with 0 for any field left unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.SalaryUpdated")]
    public class UpdateNotification {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UniqueID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <summary>
        /// SalaryChange is carried alongside NewSalary as an independent value, and nothing here
        /// derives one from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SalaryChange;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NewSalary;
    }
}
