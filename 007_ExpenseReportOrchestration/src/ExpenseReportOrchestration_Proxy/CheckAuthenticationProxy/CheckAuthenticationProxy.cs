/*
 * Client proxies for one SOAP operation, CheckAuthenticated, which sends a user ID and auth token
 * and returns a CheckAuthenticatedResponse. The two classes use the same binding, configuration
 * key, default endpoint and operation. They differ only in base class: one derives from the WSE 2
 * WebServicesClientProtocol, the other from the standard SoapHttpClientProtocol. Each constructor
 * sets Url once, so a changed setting applies to instances created afterwards. Calls can be
 * synchronous, or asynchronous by passing the IAsyncResult from a Begin call to the matching End
 * call.
 */
namespace ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthenticatedServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public partial class CheckAuthenticatedServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <remarks/>
        public CheckAuthenticatedServiceWse() {
            // The plain proxy below reads this same appSettings key, so one entry points both
            // classes at the same endpoint.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedService"];
            // A missing key yields null and falls through to the default; an empty but present
            // value is used as the Url unchanged.
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                // Used only when the appSettings key is absent.
                this.Url = "http://localhost:10003/CheckAuthenticatedService.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthenticatedService/CheckAuthenticated", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public CheckAuthenticatedResponse CheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo) {
            // Invoke returns the response parts in order; there is a single part, the
            // AuthenticationDetails element.
            object[] results = this.Invoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo});
            return ((CheckAuthenticatedResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            // Starts the same call without blocking; callback and asyncState travel with the
            // returned IAsyncResult, which must be handed to EndCheckAuthenticated to obtain the
            // response.
            return this.BeginInvoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public CheckAuthenticatedResponse EndCheckAuthenticated(System.IAsyncResult asyncResult) {
            // EndInvoke returns the response parts just as Invoke does, so the single
            // AuthenticationDetails part is again at index 0; a fault raised by the call surfaces
            // here as an exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthenticatedResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthenticatedServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckAuthenticatedService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CheckAuthenticatedService() {
            // Same key and fallback as the WSE proxy, so both classes resolve to the same address
            // unless a caller changes Url later.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/CheckAuthenticatedService.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthenticatedService/CheckAuthenticated", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
        public CheckAuthenticatedResponse CheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo) {
            // Invoke serializes the request as a wrapped, literal document under the request
            // namespace in the attribute, and a SOAP fault from the service is thrown as a
            // SoapException, not returned as a result.
            object[] results = this.Invoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo});
            // The response has a single part, so index 0 holds the deserialized
            // AuthenticationDetails element.
            return ((CheckAuthenticatedResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of the call above; pair each Begin with exactly one
            // EndCheckAuthenticated on the same instance.
            return this.BeginInvoke("CheckAuthenticated", new object[] {
                        AuthenticationInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public CheckAuthenticatedResponse EndCheckAuthenticated(System.IAsyncResult asyncResult) {
            // Blocks until the call started by BeginCheckAuthenticated completes, then unwraps the
            // single response part like the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckAuthenticatedResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public partial class CheckAuthenticatedRequest {
        
        /// <remarks/>
        public string AuthToken;
        
        /// <remarks/>
        public int UserID;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public partial class CheckAuthenticatedResponse {
        
        /// <remarks/>
        public CheckAuthenticatedResponseAuthenticationDetails AuthenticationDetails;
    }
}
