/*
 * Client-side SOAP proxies and message types for a call that creates a job title with salary and
 * bonus ranges. AddTitleServiceWse builds on WSE 2.0's WebServicesClientProtocol and
 * AddTitleService on plain SoapHttpClientProtocol. Both take their endpoint from one shared
 * appSettings key, fall back to a localhost address, and offer the same synchronous and Begin/End
 * calls. Each call wraps an AddTitleRequest in an AddTitle element, posts it, and returns the
 * first deserialized result as an AddTitleResponse.
 */
namespace EllaVio.HRApplication.BusinessLayer.AddTitleProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public AddTitleServiceWse() {
            // Null from a missing key selects the fallback address; the same key configures
            // AddTitleService.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AddTitleProxy.AddTitleService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Title Services/AddTitleService.asmx";
            }
        }
        
        /// <summary>
        /// SOAPAction and namespaces must match the service's contract; Wrapped literal style sends
        /// TitleDetails inside an AddTitle element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/AddTitleService/AddTitle", RequestNamespace="http://EllaVio.com/HRSystem/AddTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/AddTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Title")]
        public AddTitleResponse AddTitle(AddTitleRequest TitleDetails) {
            // Invoke serializes TitleDetails, blocks for the reply and throws on a SOAP fault; the
            // name string must equal this method's name for the attribute lookup.
            object[] results = this.Invoke("AddTitle", new object[] {
                        TitleDetails});
            // The return element is Title, as declared on the return attribute.
            return ((AddTitleResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTitle(AddTitleRequest TitleDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTitle", new object[] {
                        TitleDetails}, callback, asyncState);
        }

        /// <summary>
        /// Completes a BeginAddTitle call, waiting if it has not finished.
        /// </summary>
        public AddTitleResponse EndAddTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTitleResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Same key, fallback and message format as AddTitleServiceWse, without WSE processing.
        /// </summary>
        public AddTitleService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AddTitleProxy.AddTitleService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Title Services/AddTitleService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/AddTitleService/AddTitle", RequestNamespace="http://EllaVio.com/HRSystem/AddTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/AddTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Title")]
        public AddTitleResponse AddTitle(AddTitleRequest TitleDetails) {
            object[] results = this.Invoke("AddTitle", new object[] {
                        TitleDetails});
            return ((AddTitleResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTitle(AddTitleRequest TitleDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTitle", new object[] {
                        TitleDetails}, callback, asyncState);
        }
        
        public AddTitleResponse EndAddTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddTitleResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleRequest {
        /// <summary>
        /// A null Title is omitted from the request.
        /// </summary>
        public AddTitleRequestTitle Title;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleRequestTitle {
        public string Name;
        
        public string Description;
        
        /// <summary>
        /// The four amounts and BonusAllowed are value types, so they are always sent: unset
        /// amounts go out as 0 and BonusAllowed as false. The proxy checks no relation between
        /// minimum and maximum or between BonusAllowed and the bonus range.
        /// </summary>
        public int MinBaseSalary;
        
        public int MaxBaseSalary;
        
        public bool BonusAllowed;
        
        public int MinBonus;
        
        public int MaxBonus;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleResponse {
        /// <summary>
        /// Integer from the reply, 0 if absent.
        /// </summary>
        public int ID;
    }
}
