/*
 * Sends a full department record to a remote SOAP operation that returns nothing. Two client
 * classes share the same binding, configuration key and fallback address.
 * UpdateDepartmentServiceWse derives from the Microsoft.Web.Services2 client protocol, so a caller
 * can attach WSE request context. UpdateDepartmentService uses the plain SoapHttpClientProtocol.
 * The request classes nest as request, then department, then ID-only links to a parent department,
 * a contact and a manager, and they shape only the XML.
 */
namespace EllaVio.HRApplication.BusinessLayer.UpdateDepartmentProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public UpdateDepartmentServiceWse() {
            // Uses the same appSettings key as UpdateDepartmentService, so both clients follow one
            // setting. Only a missing key uses the local default.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateDepartmentProxy.UpdateDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/UpdateDepartmentService.asmx";
            }
        }
        
        /// <summary>
        /// The operation is one-way in meaning: the wrapped reply carries no value. The only sign
        /// of success is that no exception is thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateDepartmentService/UpdateDepartment", RequestNamespace="http://EllaVio.com/HRSystem/UpdateDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDepartment(UpdateDepartmentRequest DepartmentDetails) {
            // Any reply values Invoke returns are discarded. A SOAP fault from the service
            // surfaces here as an exception.
            this.Invoke("UpdateDepartment", new object[] {
                        DepartmentDetails});
        }
        
        /// <summary>
        /// The callback fires when the call finishes. The returned IAsyncResult must be passed to
        /// EndUpdateDepartment to learn whether the call failed.
        /// </summary>
        public System.IAsyncResult BeginUpdateDepartment(UpdateDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure. There is no result to return.
        /// </summary>
        public void EndUpdateDepartment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateDepartmentService() {
            // Same key and fallback as the WSE client.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateDepartmentProxy.UpdateDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/UpdateDepartmentService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateDepartmentService/UpdateDepartment", RequestNamespace="http://EllaVio.com/HRSystem/UpdateDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDepartment(UpdateDepartmentRequest DepartmentDetails) {
            // Same call as the WSE client, with no WSE request context.
            this.Invoke("UpdateDepartment", new object[] {
                        DepartmentDetails});
        }
        
        public System.IAsyncResult BeginUpdateDepartment(UpdateDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        public void EndUpdateDepartment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequest {
        
        /// <summary>
        /// If this is null, no Department element is written and the request carries an empty
        /// wrapper.
        /// </summary>
        public UpdateDepartmentRequestDepartment Department;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartment {
        
        /// <summary>
        /// ID is an int, so it is written on every request and goes out as 0 if never set.
        /// </summary>
        public int ID;
        
        /// <summary>
        /// Reference-type strings left null are omitted from the XML rather than sent empty.
        /// </summary>
        public string Name;
        
        public string Description;
        
        public string CostCenter;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        /// <summary>
        /// Only the parent's ID is sent. Leaving this field null omits the element entirely,
        /// whereas an object whose ID was never set sends ID 0.
        /// </summary>
        public UpdateDepartmentRequestDepartmentParentDepartment ParentDepartment;
        
        /// <summary>
        /// Like ParentDepartment, this links by ID only; null omits the Contact element.
        /// </summary>
        public UpdateDepartmentRequestDepartmentContact Contact;
        
        /// <summary>
        /// Links by ID only; null omits the Manager element.
        /// </summary>
        public UpdateDepartmentRequestDepartmentManager Manager;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartmentParentDepartment {
        
        /// <summary>
        /// Written on every request whenever the parent object exists.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartmentManager {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartmentContact {
        
        public int ID;
    }
}
