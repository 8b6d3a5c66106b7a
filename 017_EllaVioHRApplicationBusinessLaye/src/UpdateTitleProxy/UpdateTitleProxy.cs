/*
 * Sends a job title's full details, including salary and bonus bounds, to a remote SOAP operation
 * that returns nothing. Two client classes share the same binding, configuration key and fallback
 * address. UpdateTitleServiceWse derives from the Microsoft.Web.Services2 client protocol, so a
 * caller can attach WSE request context. UpdateTitleService uses the plain SoapHttpClientProtocol.
 * The request wraps one title object that shapes only the XML.
 */
namespace EllaVio.HRApplication.BusinessLayer.UpdateTitleProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public class UpdateTitleServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public UpdateTitleServiceWse() {
            // Same appSettings key as UpdateTitleService. The local default address applies only
            // when the key is missing.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateTitleProxy.UpdateTitleService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Title Services/UpdateTitleService.asmx";
            }
        }
        
        /// <summary>
        /// Wrapped literal style: the argument is sent inside an UpdateTitle element in the service
        /// namespace, and the reply carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateTitleService/UpdateTitle", RequestNamespace="http://EllaVio.com/HRSystem/UpdateTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTitle(UpdateTitleRequest TitleDetails) {
            // The result of Invoke is discarded. Failures reach the caller only as exceptions.
            this.Invoke("UpdateTitle", new object[] {
                        TitleDetails});
        }
        
        /// <summary>
        /// The returned IAsyncResult must be passed to EndUpdateTitle, where any error is raised.
        /// </summary>
        public System.IAsyncResult BeginUpdateTitle(UpdateTitleRequest TitleDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTitle", new object[] {
                        TitleDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call finishes and rethrows any failure.
        /// </summary>
        public void EndUpdateTitle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateTitleServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public class UpdateTitleService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateTitleService() {
            // Same key and fallback as the WSE client.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateTitleProxy.UpdateTitleService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Title Services/UpdateTitleService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateTitleService/UpdateTitle", RequestNamespace="http://EllaVio.com/HRSystem/UpdateTitleService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateTitleService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTitle(UpdateTitleRequest TitleDetails) {
            // Same call without WSE request context.
            this.Invoke("UpdateTitle", new object[] {
                        TitleDetails});
        }
        
        public System.IAsyncResult BeginUpdateTitle(UpdateTitleRequest TitleDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTitle", new object[] {
                        TitleDetails}, callback, asyncState);
        }
        
        public void EndUpdateTitle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public class UpdateTitleRequest {
        
        /// <summary>
        /// If this is null, no Title element is sent.
        /// </summary>
        public UpdateTitleRequestTitle Title;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public class UpdateTitleRequestTitle {
        
        /// <summary>
        /// Identifies the title to update. As an int it is sent on every request, 0 if never set.
        /// </summary>
        public int ID;
        
        /// <summary>
        /// Null strings are omitted from the XML rather than sent empty.
        /// </summary>
        public string Name;
        
        public string Description;
        
        /// <summary>
        /// The salary bounds are ints and always written. Leaving one unset sends 0 rather than
        /// omitting it.
        /// </summary>
        public int MinBaseSalary;
        
        public int MaxBaseSalary;
        
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool BonusAllowed;
        
        /// <summary>
        /// The bonus bounds are written even when BonusAllowed is false, because value-type fields
        /// are serialized regardless of other fields.
        /// </summary>
        public int MinBonus;
        
        public int MaxBonus;
    }
}
