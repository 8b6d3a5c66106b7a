/*
 * Client proxies for a SOAP operation that cuts a check. A WSE-based class and a plain SOAP HTTP
 * class expose the same blocking and Begin/End methods. Each sends one CutCheckRequest holding
 * payee, report, address, amount and a string field. The operation returns no value, so a caller
 * only ever sees success or an exception. Both classes take their endpoint from one shared
 * application setting when they are constructed.
 */
namespace Utility.CutCheck {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="CutCheckServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CutCheckServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Reads the setting for each instance. When the setting has no entry, the proxy points at
        /// a built-in local address instead of failing.
        /// </summary>
        public CutCheckServiceWse() {
            // The key is shared with the non-WSE proxy below, so one entry configures both.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.CutCheck.CutCheckService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/CutCheckService.asmx";
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped style, the request body is an element named CutCheck. It
        /// holds a CheckDetails element, and both elements sit in the namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/CutCheckService/CutCheck", RequestNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", ResponseNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CutCheck(CutCheckRequest CheckDetails) {
            // The result array is ignored because the operation returns nothing. The call still
            // waits for the HTTP reply, so a server fault reaches the caller as an exception.
            this.Invoke("CutCheck", new object[] {
                        CheckDetails});
        }
        
        /// <summary>
        /// Asynchronous form of the call. The callback receives the IAsyncResult, which must then
        /// be passed to EndCutCheck.
        /// </summary>
        public System.IAsyncResult BeginCutCheck(CutCheckRequest CheckDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CutCheck", new object[] {
                        CheckDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no value to return, but this call is still required: EndInvoke is where a
        /// failure of the asynchronous call is rethrown.
        /// </summary>
        public void EndCutCheck(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="CutCheckServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CutCheckService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The lookup is identical to the WSE proxy's. The two classes differ only in their base
        /// class.
        /// </summary>
        public CutCheckService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.CutCheck.CutCheckService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/CutCheckService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/CutCheckService/CutCheck", RequestNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", ResponseNamespace="http://EllaVio.com/PayrollSystem/CutCheckService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CutCheck(CutCheckRequest CheckDetails) {
            // Sends the same wrapped CutCheck message as the WSE variant, through the plain HTTP
            // client base.
            this.Invoke("CutCheck", new object[] {
                        CheckDetails});
        }
        
        /// <summary>
        /// Returns at once. Completion is signalled through the callback or the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCutCheck(CutCheckRequest CheckDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CutCheck", new object[] {
                        CheckDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginCutCheck. It must receive the same IAsyncResult for the outcome to be
        /// observed.
        /// </summary>
        public void EndCutCheck(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequest {
        
        /// <remarks/>
        public CutCheckRequestPayee Payee;
        
        /// <remarks/>
        public CutCheckRequestReport Report;
        
        /// <remarks/>
        public CutCheckRequestAddress Address;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public string CheckCutServiceAccessPoint;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestPayee {
        
        /// <remarks/>
        public int ID;
        
        /// <remarks/>
        public string FullName;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestAddress {
        
        /// <remarks/>
        public string Street;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string State;
        
        /// <remarks/>
        public string Zip;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestReport {
        
        /// <remarks/>
        public int ID;
    }
}
