/*
 * Fetches the full list of systems from a remote SOAP operation that takes no input. It uses a
 * WSE-based client whose endpoint comes from the application settings, or from a local fallback
 * when the setting is absent.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    using Microsoft.Web.Services2;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetPossibleSystemsServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
    public class GetPossibleSystemsServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetPossibleSystemsServiceWse() {
            // A missing key gives null and selects the local address below.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy.GetPossibleSystemsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetPossibleSystemsService.asmx";
            }
        }
        
        /// <summary>
        /// Bare style with no parameters sends an empty body request. The reply is read from a
        /// PossibleSystemsDetail element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetPossibleSystemsService/GetPossibleSystems", RequestNamespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PossibleSystemsDetail")]
        public GetPossibleSystemsResponse GetPossibleSystems() {
            // An empty argument array matches the parameterless operation; index 0 of the result
            // is the return value.
            object[] results = this.Invoke("GetPossibleSystems", new object[0]);
            return ((GetPossibleSystemsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPossibleSystems(System.AsyncCallback callback, object asyncState) {
            // The asynchronous form also sends no arguments; only the callback and state are
            // passed through.
            return this.BeginInvoke("GetPossibleSystems", new object[0], callback, asyncState);
        }
        
        public GetPossibleSystemsResponse EndGetPossibleSystems(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from BeginGetPossibleSystems. It blocks until the reply
            // arrives and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPossibleSystemsResponse)(results[0]));
        }
    }
}
