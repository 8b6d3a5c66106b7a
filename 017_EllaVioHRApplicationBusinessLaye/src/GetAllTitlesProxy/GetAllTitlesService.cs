/*
 * Client proxies that retrieve the full list of job titles from a remote SOAP service. A
 * WSE-derived class and a plain SOAP HTTP class expose the same parameterless operation and the
 * same configurable endpoint. Each title arrives as a Title element inside a TitleDetails list.
 * Each one becomes a record carrying a name, description, salary range, bonus flag and bonus
 * range. The call can run blocking or as a Begin/End pair.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetAllTitlesProxy {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAllTitlesServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public class GetAllTitlesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Looks up the appSettings entry keyed by this proxy's type name; without it, the
        /// localhost Title Services address is used.
        /// </summary>
        public GetAllTitlesServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetAllTitlesProxy.GetAllTitlesService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Title Services/GetAllTitlesService.asmx";
            }
        }
        
        /// <summary>
        /// TitleDetails names the list element and Title names each item, matching the response
        /// XML. Invoke sends an empty wrapped GetAllTitles request, and the first result is the
        /// deserialized array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetAllTitlesService/GetAllTitles", RequestNamespace="http://EllaVio.com/HRSystem/GetAllTitlesService", ResponseNamespace="http://EllaVio.com/HRSystem/GetAllTitlesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("TitleDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Title", IsNullable=false)]
        public GetAllTitlesResponseTitle[] GetAllTitles() {
            object[] results = this.Invoke("GetAllTitles", new object[0]);
            return ((GetAllTitlesResponseTitle[])(results[0]));
        }
        
        /// <summary>
        /// Begins the request asynchronously; asyncState comes back on the IAsyncResult passed to
        /// the callback and to EndGetAllTitles.
        /// </summary>
        public System.IAsyncResult BeginGetAllTitles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllTitles", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginGetAllTitles, blocking if the reply is still pending.
        /// It returns the array or rethrows the failure.
        /// </summary>
        public GetAllTitlesResponseTitle[] EndGetAllTitles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAllTitlesResponseTitle[])(results[0]));
        }
    }
    
    /// <summary>
    /// Standard SOAP proxy with the same members as the WSE class above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAllTitlesServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public class GetAllTitlesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetAllTitlesService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetAllTitlesProxy.GetAllTitlesService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Title Services/GetAllTitlesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetAllTitlesService/GetAllTitles", RequestNamespace="http://EllaVio.com/HRSystem/GetAllTitlesService", ResponseNamespace="http://EllaVio.com/HRSystem/GetAllTitlesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("TitleDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Title", IsNullable=false)]
        public GetAllTitlesResponseTitle[] GetAllTitles() {
            object[] results = this.Invoke("GetAllTitles", new object[0]);
            return ((GetAllTitlesResponseTitle[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllTitles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllTitles", new object[0], callback, asyncState);
        }
        
        public GetAllTitlesResponseTitle[] EndGetAllTitles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAllTitlesResponseTitle[])(results[0]));
        }
    }
    
    /// <summary>
    /// One title entry. The ranges are kept as plain strings exactly as the service sends them, so
    /// no numeric parsing happens here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public class GetAllTitlesResponseTitle {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        public string SalaryRange;
        
        /// <summary>
        /// A value type, so a reply missing this element reads as false.
        /// </summary>
        public bool BonusAllowed;
        
        public string BonusRange;
    }
}
