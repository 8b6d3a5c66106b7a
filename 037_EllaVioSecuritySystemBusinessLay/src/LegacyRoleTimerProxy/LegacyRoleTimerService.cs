/*
 * Client proxies for a SOAP service that starts a roles timer for a system, given a system id and
 * a duration. A WSE-based class and a plain SOAP HTTP class offer the same StartTimer operation.
 * Both read one application setting for their endpoint and share one local fallback address.
 * StartTimer is one-way: the call returns without a response, so the caller gets no word on
 * whether the timer was started. The request travels as a startRolesTimerRequest in its own XML
 * namespace, which is separate from the binding namespace.
 */
#pragma warning disable 1591

namespace EllaVio.SecuritySystem.BusinessLayer.LegacyRoleTimerProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LegacyRoleTimer_Timer_LegacyRoleTimerPortSoap", Namespace="http://Ellavio.LegacyRoleTimer/")]
    public class LegacyRoleTimer_Timer_LegacyRoleTimerPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public LegacyRoleTimer_Timer_LegacyRoleTimerPortWse() {
            // A missing setting falls back to the local default below. The key differs from the
            // keys of the other proxies, so this service is configured separately.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.LegacyRoleTimerProxy.LegacyRoleTimer_Timer_LegacyRoleTimerPort"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10011/LegacyRoleTimer_Timer_LegacyRoleTimerPort.asmx";
            }
        }
        
        /// <summary>
        /// With OneWay set, Invoke does not wait for the service to process the request. No return
        /// value and no processing fault comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.LegacyRoleTimer/LegacyRoleTimer_Timer_LegacyRoleTimerPort/StartTimer", RequestNamespace="http://Ellavio.LegacyRoleTimer/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void StartTimer([System.Xml.Serialization.XmlElementAttribute(Namespace="http://LegacyRoleTimer.startRolesTimer")] startRolesTimerRequest startRolesTimerRequest) {
            this.Invoke("StartTimer", new object[] {
                        startRolesTimerRequest});
        }
        
        /// <summary>
        /// Asynchronous start of the same one-way call. EndStartTimer completes it and yields
        /// nothing.
        /// </summary>
        public System.IAsyncResult BeginStartTimer(startRolesTimerRequest startRolesTimerRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartTimer", new object[] {
                        startRolesTimerRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Only completes the call started by BeginStartTimer; there is no value to return.
        /// </summary>
        public void EndStartTimer(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LegacyRoleTimer_Timer_LegacyRoleTimerPortSoap", Namespace="http://Ellavio.LegacyRoleTimer/")]
    public class LegacyRoleTimer_Timer_LegacyRoleTimerPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same endpoint resolution as the WSE proxy, so both classes reach one address unless Url
        /// is changed.
        /// </summary>
        public LegacyRoleTimer_Timer_LegacyRoleTimerPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.LegacyRoleTimerProxy.LegacyRoleTimer_Timer_LegacyRoleTimerPort"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10011/LegacyRoleTimer_Timer_LegacyRoleTimerPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.LegacyRoleTimer/LegacyRoleTimer_Timer_LegacyRoleTimerPort/StartTimer", RequestNamespace="http://Ellavio.LegacyRoleTimer/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void StartTimer([System.Xml.Serialization.XmlElementAttribute(Namespace="http://LegacyRoleTimer.startRolesTimer")] startRolesTimerRequest startRolesTimerRequest) {
            this.Invoke("StartTimer", new object[] {
                        startRolesTimerRequest});
        }
        
        public System.IAsyncResult BeginStartTimer(startRolesTimerRequest startRolesTimerRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartTimer", new object[] {
                        startRolesTimerRequest}, callback, asyncState);
        }
        
        public void EndStartTimer(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://LegacyRoleTimer.startRolesTimer")]
    public class startRolesTimerRequest {
        
        /// <summary>
        /// The unqualified form writes SystemID and Duration with no namespace, as plain children
        /// of the namespaced request element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SystemID;
        
        /// <summary>
        /// Sent as a plain integer. Its unit is not fixed on this side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Duration;
    }
}

#pragma warning restore 1591
