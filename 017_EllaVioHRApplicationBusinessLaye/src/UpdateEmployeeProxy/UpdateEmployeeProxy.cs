/*
 * Sends a full employee record, including changes to the systems the employee may use, to a remote
 * SOAP operation that returns nothing. Two client classes share the same binding, configuration
 * key and fallback address. UpdateEmployeeServiceWse derives from the Microsoft.Web.Services2
 * client protocol, so a caller can attach WSE request context. UpdateEmployeeService uses the
 * plain SoapHttpClientProtocol. The request classes nest as request, then employee, then ID-only
 * references to department, title and manager, plus a list of system entries each marked for
 * adding or removing.
 */
namespace EllaVio.HRApplication.BusinessLayer.UpdateEmployeeProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public UpdateEmployeeServiceWse() {
            // Shares the appSettings key with UpdateEmployeeService. The local default address is
            // used only when the key is missing.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateEmployeeProxy.UpdateEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/UpdateEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// Wrapped literal style: the argument travels inside an UpdateEmployee element in the
        /// service namespace, and the reply has no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateEmployeeService/UpdateEmployee", RequestNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployee(UpdateEmployeeRequest EmployeeDetails) {
            // The return of Invoke is ignored. Success means only that no exception came back.
            this.Invoke("UpdateEmployee", new object[] {
                        EmployeeDetails});
        }
        
        /// <summary>
        /// The returned IAsyncResult must be handed to EndUpdateEmployee, which is where errors
        /// from the call appear.
        /// </summary>
        public System.IAsyncResult BeginUpdateEmployee(UpdateEmployeeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call completes and rethrows any failure.
        /// </summary>
        public void EndUpdateEmployee(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateEmployeeService() {
            // Same key and fallback as the WSE client.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.UpdateEmployeeProxy.UpdateEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/UpdateEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/UpdateEmployeeService/UpdateEmployee", RequestNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/UpdateEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployee(UpdateEmployeeRequest EmployeeDetails) {
            // Same call without WSE request context.
            this.Invoke("UpdateEmployee", new object[] {
                        EmployeeDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployee(UpdateEmployeeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployee(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequest {
        
        /// <summary>
        /// If this is null, no Employee element is written.
        /// </summary>
        public UpdateEmployeeRequestEmployee Employee;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployee {
        
        /// <summary>
        /// An int, so it is sent on every request, as 0 when unset.
        /// </summary>
        public int ID;
        
        /// <summary>
        /// Null string fields are left out of the XML rather than sent as empty elements.
        /// </summary>
        public string FirstName;
        
        public string MiddleName;
        
        public string LastName;
        
        public string SSN;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        public string Email;
        
        public string BusinessPhone;
        
        public string MobilePhone;
        
        public string HomePhone;
        
        /// <summary>
        /// Written as an xs:date, so any time of day is dropped. Being a value type, it is sent
        /// even when unset, as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <summary>
        /// Same date-only format and same unset behaviour as DateOfBirth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfJoining;
        
        /// <summary>
        /// Department, Title and Manager carry only an ID. A null reference omits the element,
        /// while an unset ID inside an object sends 0.
        /// </summary>
        public UpdateEmployeeRequestEmployeeDepartment Department;
        
        public UpdateEmployeeRequestEmployeeTitle Title;
        
        public UpdateEmployeeRequestEmployeeManager Manager;
        
        /// <summary>
        /// Written as an EmployeeSystems wrapper element with one EmployeeSystem child per entry. A
        /// null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", IsNullable=false)]
        public UpdateEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeTitle {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeEmployeeSystem {
        
        /// <summary>
        /// The field name is lower case, so the element is written as id. Because XML names are
        /// case-sensitive, renaming this field changes what the service receives.
        /// </summary>
        public int id;
        
        /// <summary>
        /// AddSystem is the enum's first member and so its default. An entry whose Operation is
        /// never set is sent as Add.
        /// </summary>
        public UpdateEmployeeRequestEmployeeEmployeeSystemOperation Operation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeDepartment {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeManager {
        
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public enum UpdateEmployeeRequestEmployeeEmployeeSystemOperation {
        
        /// <summary>
        /// The XML text is Add, not the member name. Renaming the member leaves the wire format
        /// unchanged, but editing the attribute string changes it.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Add")]
        AddSystem,
        
        /// <summary>
        /// Sent as Remove on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Remove")]
        RemoveSystem,
    }
}
