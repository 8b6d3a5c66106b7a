/*
 * Client proxies for a SOAP operation that pays a bonus. A WSE-based class and a plain SOAP HTTP
 * class each offer PayBonus plus a Begin/End pair. Each sends a PayBonusRequest made of a unique
 * id, an employee with nested address, an amount and a string field. The employee's DateOfBirth is
 * written as an XML date, so only its day part travels. The call returns nothing. Both proxies
 * take their endpoint from one shared setting, read when each instance is created.
 */
namespace Utility.PayBonus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="PayBonusServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PayBonusServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Each instance reads the setting itself. Without an entry, the proxy uses a built-in
        /// local address.
        /// </summary>
        public PayBonusServiceWse() {
            // The non-WSE class below reads the same key, so a single entry moves both.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.PayBonus.PayBonusService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/PayBonusService.asmx";
            }
        }
        
        /// <summary>
        /// Literal use with Wrapped style: the body element is PayBonus, and inside it is an
        /// element named after the BonusRequest parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/PayBonusService/PayBonus", RequestNamespace="http://EllaVio.com/PayrollSystem/PayBonusService", ResponseNamespace="http://EllaVio.com/PayrollSystem/PayBonusService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PayBonus(PayBonusRequest BonusRequest) {
            // The operation returns no value, so the result array is dropped. The call still
            // blocks for the reply and raises a fault as an exception.
            this.Invoke("PayBonus", new object[] {
                        BonusRequest});
        }
        
        /// <summary>
        /// Non-blocking start. Keep the IAsyncResult, since EndPayBonus needs it.
        /// </summary>
        public System.IAsyncResult BeginPayBonus(PayBonusRequest BonusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PayBonus", new object[] {
                        BonusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous call. An error from the server surfaces here, not in
        /// BeginPayBonus.
        /// </summary>
        public void EndPayBonus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="PayBonusServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PayBonusService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Matches the WSE constructor. The classes differ only in which client base sends the
        /// message.
        /// </summary>
        public PayBonusService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.PayBonus.PayBonusService"];
            // A null setting means the key is missing; that case goes to the local fallback.
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/PayBonusService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/PayBonusService/PayBonus", RequestNamespace="http://EllaVio.com/PayrollSystem/PayBonusService", ResponseNamespace="http://EllaVio.com/PayrollSystem/PayBonusService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PayBonus(PayBonusRequest BonusRequest) {
            // Sends the same PayBonus message as the WSE variant through the plain HTTP client.
            this.Invoke("PayBonus", new object[] {
                        BonusRequest});
        }
        
        /// <summary>
        /// Returns immediately. The callback, if given, runs when the reply or an error arrives.
        /// </summary>
        public System.IAsyncResult BeginPayBonus(PayBonusRequest BonusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PayBonus", new object[] {
                        BonusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Call it once per Begin call, passing that call's IAsyncResult, to observe success or
        /// failure.
        /// </summary>
        public void EndPayBonus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequest {
        
        /// <remarks/>
        public int UniqueID;
        
        /// <remarks/>
        public PayBonusRequestEmployee Employee;
        
        /// <remarks/>
        public decimal BonusAmount;
        
        /// <remarks/>
        public string BonusPaidServiceAccessPoint;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequestEmployee {
        
        /// <remarks/>
        public int ID;
        
        /// <remarks/>
        public string SSN;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        /// <remarks/>
        public PayBonusRequestEmployeeAddress Address;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequestEmployeeAddress {
        
        /// <remarks/>
        public string Street;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string State;
        
        /// <remarks/>
        public string Zip;
    }
}
