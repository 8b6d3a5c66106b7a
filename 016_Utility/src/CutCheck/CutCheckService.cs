/*
 * Calls the remote CutCheck SOAP operation, which returns nothing, over HTTP either blocking or
 * through BeginCutCheck/EndCutCheck. The endpoint comes from the Utility.CutCheck.CutCheckService
 * app setting, or from a built-in localhost address when that key is absent. Requests go out
 * document/literal, wrapped in a CutCheck element.
 */
namespace Utility.CutCheck {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CutCheckServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CutCheckService() {
            // Only a missing key uses the default address.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.CutCheck.CutCheckService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/CutCheckService.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/CutCheckService/CutCheck", RequestNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", ResponseNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void CutCheck(CutCheckRequest CheckDetails) {
            // Blocks until the service replies; with no return value, success is simply the
            // absence of an exception such as a SoapException for a fault.
            this.Invoke("CutCheck", new object[] {
                        CheckDetails});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCutCheck(CutCheckRequest CheckDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CutCheck", new object[] {
                        CheckDetails}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCutCheck(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginCutCheck; this is where a failure of the
            // asynchronous call surfaces.
            this.EndInvoke(asyncResult);
        }
    }
}
