/*
 * Client proxies for a remote Unsubscribe SOAP operation and the request type it sends. A
 * WebServicesClientProtocol class and a plain SOAP HTTP class expose the same calls and share one
 * configuration key for their endpoint. The operation returns nothing: the request names a system
 * by integer Id and Name, and success means only that the call returned without a fault.
 */
namespace EllaVio.LegacySystem.BusinessLayer.UnsubscribeProxy {
    /// <summary>
    /// Twin of UnsubscribeService on a different base class; keep the two in step when changing
    /// either.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UnsubscribeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
    public class UnsubscribeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Endpoint from the appSettings entry keyed by the full UnsubscribeService type name,
        /// otherwise a fixed local default.
        /// </summary>
        public UnsubscribeServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.UnsubscribeProxy.UnsubscribeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/UnsubscribeService.asmx";
            }
        }
        
        /// <summary>
        /// Wrapped literal: the body is an Unsubscribe element containing a Subscription child, and
        /// the reply carries no data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UnsubscribeService/Unsubscribe", RequestNamespace="http://EllaVio.com/SecuritySystem/UnsubscribeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/UnsubscribeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Unsubscribe(UnsubscribeRequest Subscription) {
            // The result array from Invoke is dropped because the operation returns nothing, but a
            // fault still throws from here.
            this.Invoke("Unsubscribe", new object[] {
                        Subscription});
        }
        
        public System.IAsyncResult BeginUnsubscribe(UnsubscribeRequest Subscription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Unsubscribe", new object[] {
                        Subscription}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginUnsubscribe; it returns nothing but is where a
        /// fault from the background call is thrown, so skipping it hides failures.
        /// </summary>
        public void EndUnsubscribe(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Plain SOAP HTTP version with the same configuration key, default endpoint and members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UnsubscribeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
    public class UnsubscribeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UnsubscribeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.UnsubscribeProxy.UnsubscribeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/UnsubscribeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UnsubscribeService/Unsubscribe", RequestNamespace="http://EllaVio.com/SecuritySystem/UnsubscribeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/UnsubscribeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Unsubscribe(UnsubscribeRequest Subscription) {
            this.Invoke("Unsubscribe", new object[] {
                        Subscription});
        }
        
        public System.IAsyncResult BeginUnsubscribe(UnsubscribeRequest Subscription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Unsubscribe", new object[] {
                        Subscription}, callback, asyncState);
        }
        
        public void EndUnsubscribe(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Its single System field hides the System namespace inside this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
    public class UnsubscribeRequest {
        
        public UnsubscribeRequestSystem System;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
    public class UnsubscribeRequestSystem {
        
        /// <summary>
        /// Value type, so it is sent as 0 when never set.
        /// </summary>
        public int Id;
        
        public string Name;
    }
}
