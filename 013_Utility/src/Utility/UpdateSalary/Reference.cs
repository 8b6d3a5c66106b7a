/*
 * Client proxies for a SOAP operation that updates a salary. Two classes, one on the WSE client
 * base and one on the plain SOAP HTTP client, expose UpdateSalary and its Begin/End pair. Each
 * sends one UpdateSalaryRequest, which carries a unique id, employee details, an address, two
 * decimal amounts (Amount and SalaryChange) and a string field. There is no return value. Both
 * classes resolve their endpoint from the same application setting at construction.
 */
namespace Utility.UpdateSalary {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateSalaryServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateSalaryServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The constructor picks the endpoint once per instance. Assigning Url later overrides it
        /// for that instance only.
        /// </summary>
        public UpdateSalaryServiceWse() {
            // Reads the key shared with the non-WSE proxy. A missing key gives null.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.UpdateSalary.UpdateSalaryService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                // Fallback when the setting is absent, so the proxy still has an address to call.
                this.Url = "http://localhost:10004/UpdateSalaryService.asmx";
            }
        }
        
        /// <summary>
        /// SoapAction and the namespaces tie this method to the service binding. Wrapped style
        /// nests UpdateRequest inside an UpdateSalary element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/UpdateSalaryService/UpdateSalary", RequestNamespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService", ResponseNamespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalary(UpdateSalaryRequest UpdateRequest) {
            // Invoke uses the string to find this method's attributes, so the string must match
            // the method name. The empty result array is ignored.
            this.Invoke("UpdateSalary", new object[] {
                        UpdateRequest});
        }
        
        /// <summary>
        /// Starts the call asynchronously. The IAsyncResult must be handed to EndUpdateSalary.
        /// </summary>
        public System.IAsyncResult BeginUpdateSalary(UpdateSalaryRequest UpdateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSalary", new object[] {
                        UpdateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it is where an error from the asynchronous call gets rethrown.
        /// </summary>
        public void EndUpdateSalary(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateSalaryServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateSalaryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same lookup and fallback as the WSE class, so both target the same endpoint by default.
        /// </summary>
        public UpdateSalaryService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Utility.UpdateSalary.UpdateSalaryService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/UpdateSalaryService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/UpdateSalaryService/UpdateSalary", RequestNamespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService", ResponseNamespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalary(UpdateSalaryRequest UpdateRequest) {
            // Same message as the WSE variant, sent through the plain HTTP client. A server fault
            // is thrown to the caller.
            this.Invoke("UpdateSalary", new object[] {
                        UpdateRequest});
        }
        
        /// <summary>
        /// Does not block. Completion is reported through the callback or the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUpdateSalary(UpdateSalaryRequest UpdateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSalary", new object[] {
                        UpdateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BeginUpdateSalary with the matching IAsyncResult.
        /// </summary>
        public void EndUpdateSalary(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequest {
        
        /// <remarks/>
        public int UniqueID;
        
        /// <remarks/>
        public UpdateSalaryRequestEmployee Employee;
        
        /// <remarks/>
        public UpdateSalaryRequestAddress Address;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public string SalaryUpdatedAccessPoint;
        
        /// <remarks/>
        public decimal SalaryChange;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequestEmployee {
        
        /// <remarks/>
        public int ID;
        
        /// <remarks/>
        public string SSN;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequestAddress {
        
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
