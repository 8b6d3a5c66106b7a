/*
 * Client proxies that call a remote SOAP operation to delete one job title and return its boolean
 * outcome. A WSE-derived class and a plain SOAP HTTP class expose the identical operation,
 * endpoint lookup and request types. The constructor settles the URL once. After that, a caller
 * uses DeleteTitle synchronously, or BeginDeleteTitle followed by EndDeleteTitle. The argument is
 * a wrapper whose Title element holds only an integer ID.
 */
namespace EllaVio.HRApplication.BusinessLayer.DeleteTitleProxy {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public class DeleteTitleServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Reads the appSettings entry keyed by this proxy's full type name. The localhost Title
        /// Services endpoint applies only when that entry is absent.
        /// </summary>
        public DeleteTitleServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.DeleteTitleProxy.DeleteTitleService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Title Services/DeleteTitleService.asmx";
            }
        }
        
        /// <summary>
        /// Sends the wrapper as the single child of a wrapped DeleteTitle request and waits. The
        /// first result of the reply is unboxed to bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/DeleteTitleService/DeleteTitle", RequestNamespace="http://EllaVio.com/HRSystem/DeleteTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/DeleteTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteTitle(DeleteTitleRequest Title) {
            object[] results = this.Invoke("DeleteTitle", new object[] {
                        Title});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking counterpart; pair each call with one EndDeleteTitle on the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDeleteTitle(DeleteTitleRequest Title, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTitle", new object[] {
                        Title}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginDeleteTitle finishes, then unboxes the same bool
        /// result or rethrows its error.
        /// </summary>
        public bool EndDeleteTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// Same contract as the WSE proxy above, built on the standard SOAP HTTP client.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public class DeleteTitleService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DeleteTitleService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.DeleteTitleProxy.DeleteTitleService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Title Services/DeleteTitleService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/DeleteTitleService/DeleteTitle", RequestNamespace="http://EllaVio.com/HRSystem/DeleteTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/DeleteTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteTitle(DeleteTitleRequest Title) {
            object[] results = this.Invoke("DeleteTitle", new object[] {
                        Title});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteTitle(DeleteTitleRequest Title, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTitle", new object[] {
                        Title}, callback, asyncState);
        }
        
        public bool EndDeleteTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// The SOAP parameter is also named Title, so the payload nests a Title element inside a Title
    /// element under DeleteTitle.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public class DeleteTitleRequest {
        
        public DeleteTitleRequestTitle Title;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public class DeleteTitleRequestTitle {
        
        /// <summary>
        /// The only identifier the service receives; a value that is never set is sent as 0.
        /// </summary>
        public int ID;
    }
}
