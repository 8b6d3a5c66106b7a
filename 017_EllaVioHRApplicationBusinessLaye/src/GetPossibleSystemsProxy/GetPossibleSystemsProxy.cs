/*
 * Calls a remote SOAP operation that lists the available systems and turns its XML reply into
 * plain objects. GetPossibleSystemsService chooses its endpoint when constructed.
 * GetPossibleSystems, or the BeginGetPossibleSystems/EndGetPossibleSystems pair, then sends a
 * request with no arguments and casts the first value returned to GetPossibleSystemsResponse. The
 * two response classes only give the XML its shape and hold no behaviour.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetPossibleSystemsServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
    public class GetPossibleSystemsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetPossibleSystemsService() {
            // The endpoint is read from the appSettings entry keyed by the full class name. Only a
            // missing key, seen as null, falls back to the fixed local address below; any value
            // that is present is used as it stands, even a blank one.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy.GetPossibleSystemsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/GetPossibleSystemsService.asmx";
            }
        }
        
        /// <summary>
        /// Literal, wrapped document style. The request is a GetPossibleSystems element in the
        /// service namespace, and the return value is read from a PossibleSystemsDetail element in
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/GetPossibleSystemsService/GetPossibleSystems"
                , RequestNamespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService", ResponseNamespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService"
                , Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PossibleSystemsDetail")]
        public GetPossibleSystemsResponse GetPossibleSystems() {
            // An empty argument array is sent. Invoke returns the decoded reply values with the
            // return value first. A SOAP fault or a transport failure surfaces as an exception
            // rather than as a result.
            object[] results = this.Invoke("GetPossibleSystems", new object[0]);
            return ((GetPossibleSystemsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPossibleSystems(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPossibleSystems", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginGetPossibleSystems. EndInvoke waits for
        /// the call to finish and rethrows any failure it hit.
        /// </summary>
        public GetPossibleSystemsResponse EndGetPossibleSystems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPossibleSystemsResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
    public class GetPossibleSystemsResponse {
        
        /// <summary>
        /// Read from a Systems wrapper element that holds one System element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetPossibleSystemsResponseSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
    public class GetPossibleSystemsResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
}
