/*
 * Client proxies for a SOAP service that receives one employee's personal, address and contact
 * details, together with an operation value and a system user name. The WSE-based class and the
 * plain SOAP HTTP class expose the same UpdateEmployee call. Both resolve their endpoint from one
 * shared setting with one local fallback. The call returns nothing, so the only sign of success is
 * that no exception is raised. EmployeeDetails here is a wire type of this proxy's namespace, not
 * the model-layer EmployeeDetails, and it nests EmployeeDetailsAddress and
 * EmployeeDetailsContactInfo.
 */
#pragma warning disable 1591

namespace EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeServiceSoap", Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class UpdateEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public UpdateEmployeeServiceWse() {
            // A missing key falls back to the local address below. A present but empty value is
            // used as it stands.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeProxy.UpdateEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10002/UpdateEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/LegacySystem/UpdateEmployeeService/UpdateEmployee", RequestNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService", ResponseNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployee(EmployeeDetails EmployeeDetails) {
            // Sends the details as the single wrapped parameter. The call is not one-way, so it
            // blocks until the reply arrives, but the reply carries no value and is ignored.
            this.Invoke("UpdateEmployee", new object[] {
                        EmployeeDetails});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The handle must go to EndUpdateEmployee, which
        /// surfaces any failure.
        /// </summary>
        public System.IAsyncResult BeginUpdateEmployee(EmployeeDetails EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployee(System.IAsyncResult asyncResult) {
            // Waits for completion and raises any error from the service. There is no result to
            // return.
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeServiceSoap", Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class UpdateEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same setting key and fallback as the WSE proxy, so the two classes stay interchangeable.
        /// </summary>
        public UpdateEmployeeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeProxy.UpdateEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10002/UpdateEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/LegacySystem/UpdateEmployeeService/UpdateEmployee", RequestNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService", ResponseNamespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployee(EmployeeDetails EmployeeDetails) {
            this.Invoke("UpdateEmployee", new object[] {
                        EmployeeDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployee(EmployeeDetails EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployee(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class EmployeeDetails {
        
        /// <summary>
        /// Id and SystemUserName are sent together as given. This proxy does not check either one.
        /// </summary>
        public int Id;
        
        public string SystemUserName;
        
        public EmployeeDetailsOperation Operation;
        
        public string FirstName;
        
        public string MiddleName;
        
        public string LastName;
        
        public string SSN;
        
        /// <summary>
        /// Serialized as an XML date, so any time-of-day part of the DateTime is not sent. As a
        /// value type, it is still written even when left at its default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <summary>
        /// A null Address or ContactInfo is left out of the message rather than sent empty.
        /// </summary>
        public EmployeeDetailsAddress Address;
        
        public EmployeeDetailsContactInfo ContactInfo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class EmployeeDetailsAddress {
        
        public string StreetAddress;
        
        public string City;
        
        public string State;
        
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class EmployeeDetailsContactInfo {
        
        /// <summary>
        /// All contact fields are optional strings. Any that are null are left out of the XML.
        /// </summary>
        public string Email;
        
        public string BusinessPhone;
        
        public string HomePhone;
        
        public string MobilePhone;
    }
}

#pragma warning restore 1591
