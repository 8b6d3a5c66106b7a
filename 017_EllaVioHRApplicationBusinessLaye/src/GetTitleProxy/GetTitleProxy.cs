/*
 * Reads one job title by its ID from a remote SOAP service and maps the reply onto plain objects.
 * Two client classes share the same binding, configuration key and fallback address.
 * GetTitleServiceWse derives from the Microsoft.Web.Services2 client protocol, so a caller can
 * attach WSE request context to it. GetTitleService uses the plain SoapHttpClientProtocol. Either
 * one sends a GetTitleRequest and casts the reply to GetTitleResponse, whose Title carries the
 * name, description, salary bounds and bonus bounds.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetTitleProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public GetTitleServiceWse() {
            // This is the same appSettings key that GetTitleService reads, so changing that one
            // entry moves both clients. Only a missing key falls back to the local default
            // address.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetTitleProxy.GetTitleService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Title Services/GetTitleService.asmx";
            }
        }
        
        /// <summary>
        /// Literal, wrapped document style. The argument goes out inside a GetTitle element in the
        /// service namespace, and the reply value is taken from its TitleDetails element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetTitleService/GetTitle", RequestNamespace="http://EllaVio.com/HRSystem/GetTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/GetTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TitleDetails")]
        public GetTitleResponse GetTitle(GetTitleRequest Title) {
            // The single request object is the only argument. results[0] is the decoded return
            // value. If the reply cannot be read as a GetTitleResponse, the cast throws, and a
            // SOAP fault throws before it.
            object[] results = this.Invoke("GetTitle", new object[] {
                        Title});
            return ((GetTitleResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking. The callback runs when the reply arrives, and the
        /// returned IAsyncResult must later be passed to EndGetTitle.
        /// </summary>
        public System.IAsyncResult BeginGetTitle(GetTitleRequest Title, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTitle", new object[] {
                        Title}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginGetTitle completes, then rethrows any failure or
        /// casts the first reply value.
        /// </summary>
        public GetTitleResponse EndGetTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTitleResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetTitleService() {
            // Same key and fallback as the WSE client above.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetTitleProxy.GetTitleService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Title Services/GetTitleService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetTitleService/GetTitle", RequestNamespace="http://EllaVio.com/HRSystem/GetTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/GetTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TitleDetails")]
        public GetTitleResponse GetTitle(GetTitleRequest Title) {
            // Same exchange as the WSE client, without any WSE request context.
            object[] results = this.Invoke("GetTitle", new object[] {
                        Title});
            return ((GetTitleResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTitle(GetTitleRequest Title, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTitle", new object[] {
                        Title}, callback, asyncState);
        }
        
        public GetTitleResponse EndGetTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTitleResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleRequest {
        
        /// <summary>
        /// ID is an int, so the serializer writes it on every request. If left unset it goes out as
        /// 0.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleResponseTitle {
        
        /// <summary>
        /// These value-type fields keep 0 or false when the reply omits their element. A missing
        /// value therefore cannot be told apart from a real zero.
        /// </summary>
        public int ID;
        
        public string Name;
        
        public string Description;
        
        public int MinBaseSalary;
        
        public int MaxBaseSalary;
        
        /// <summary>
        /// False when absent from the reply. MinBonus and MaxBonus are still filled from whatever
        /// the reply holds.
        /// </summary>
        public bool BonusAllowed;
        
        public int MinBonus;
        
        public int MaxBonus;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleResponse {
        
        /// <summary>
        /// Stays null if the reply carries no Title element, so callers dereferencing it need the
        /// reply to include one.
        /// </summary>
        public GetTitleResponseTitle Title;
    }
}
