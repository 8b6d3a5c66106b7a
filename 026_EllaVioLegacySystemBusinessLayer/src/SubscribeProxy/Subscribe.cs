/*
 * Client proxies for a remote Subscribe SOAP operation, with the XML-serializable request and
 * response types it exchanges. Two proxy classes do the same job over different base classes, and
 * both choose their endpoint the same way when constructed. A caller fills a SubscribeRequest with
 * a system name, a description and three operation strings. It sends the request through Subscribe
 * or the Begin/End pair and reads back a SubscribeResponse whose nested System holds an integer
 * Id.
 */
namespace EllaVio.LegacySystem.BusinessLayer.SubscribeProxy {
    /// <summary>
    /// Proxy on WebServicesClientProtocol; apart from its base class it matches SubscribeService
    /// below member for member, so a change to one belongs in both.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SubscribeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The endpoint comes from the appSettings entry keyed by the full SubscribeService type
        /// name, which the plain proxy also reads, so one setting redirects both.
        /// </summary>
        public SubscribeServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.SubscribeProxy.SubscribeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                // With no entry in configuration the proxy falls back to a fixed local endpoint,
                // so a missing setting raises no error here.
                this.Url = "http://localhost:10003/SubscribeService.asmx";
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one Subscribe element holding a
        /// Subscription child, and the return attribute below names the reply's payload element
        /// SubscriptionInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/SubscribeService/Subscribe", RequestNamespace="http://EllaVio.com/SecuritySystem/SubscribeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/SubscribeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscriptionInfo")]
        public SubscribeResponse Subscribe(SubscribeRequest Subscription) {
            // Invoke returns the reply's values in an array; with one return value and no out
            // parameters, slot 0 is the deserialized SubscribeResponse.
            object[] results = this.Invoke("Subscribe", new object[] {
                        Subscription});
            return ((SubscribeResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking; the returned IAsyncResult must later be handed to
        /// EndSubscribe.
        /// </summary>
        public System.IAsyncResult BeginSubscribe(SubscribeRequest Subscription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Subscribe", new object[] {
                        Subscription}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call begun by BeginSubscribe finishes, then unpacks slot 0 as Subscribe
        /// does; a SOAP fault or transport error surfaces here.
        /// </summary>
        public SubscribeResponse EndSubscribe(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubscribeResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SubscribeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SubscribeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.SubscribeProxy.SubscribeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/SubscribeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/SubscribeService/Subscribe", RequestNamespace="http://EllaVio.com/SecuritySystem/SubscribeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/SubscribeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscriptionInfo")]
        public SubscribeResponse Subscribe(SubscribeRequest Subscription) {
            object[] results = this.Invoke("Subscribe", new object[] {
                        Subscription});
            return ((SubscribeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSubscribe(SubscribeRequest Subscription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Subscribe", new object[] {
                        Subscription}, callback, asyncState);
        }
        
        public SubscribeResponse EndSubscribe(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubscribeResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// With no element attributes, each public field becomes a child element named after it, in
    /// declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeRequest {
        
        /// <summary>
        /// Inside this class a bare System refers to this field, so code added here cannot reach
        /// the System namespace by that name.
        /// </summary>
        public SubscribeRequestSystem System;
        
        public SubscribeRequestAccessPoints AccessPoints;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeRequestSystem {
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeResponseSystem {
        
        /// <summary>
        /// As a value type it stays 0 when the reply omits the element.
        /// </summary>
        public int Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeResponse {
        
        public SubscribeResponseSystem System;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeRequestAccessPoints {
        
        /// <summary>
        /// One string per operation, each named after a public EmployeeLogic method; a field left
        /// null is not written into the request.
        /// </summary>
        public string GetPossibleRoles;
        
        public string UpdateEmployee;
        
        public string UpdateEmployeeRoles;
    }
}
