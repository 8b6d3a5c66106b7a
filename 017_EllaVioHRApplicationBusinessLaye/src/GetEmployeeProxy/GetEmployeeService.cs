/*
 * Fetches one employee's full record by ID from a remote SOAP operation, through either of two
 * client classes. Both classes share the same configuration key, fallback address, action and
 * message types. GetEmployeeServiceWse builds on the WSE client protocol, so SOAP-level extensions
 * can be added through its request context before a call; GetEmployeeService is the plain HTTP
 * SOAP client. In each class the constructor fixes Url, GetEmployee sends a GetEmployeeRequest and
 * returns a GetEmployeeResponse, and the Begin/End pair runs the same exchange asynchronously. The
 * reply nests title, manager, department and reportees under a single Employee.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetEmployeeProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    using Microsoft.Web.Services2;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetEmployeeServiceWse() {
            // Both client classes read this one key, so a single setting redirects either of them.
            // When the key is absent, the local fallback below is used.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetEmployeeProxy.GetEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/GetEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// With Literal use and Bare style, the request object is the body element as it stands.
        /// The reply is read from an EmployeeDetails element into GetEmployeeResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetEmployeeService/GetEmployee", RequestNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeDetails")]
        public GetEmployeeResponse GetEmployee(GetEmployeeRequest Employee) {
            object[] results = this.Invoke("GetEmployee", new object[] {
                        Employee});
            // The return value sits at index 0 of the array Invoke produces. A SOAP fault is
            // thrown from Invoke before this cast runs.
            return ((GetEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployee(GetEmployeeRequest Employee, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; callback and asyncState are passed on to the async
            // result for the caller's completion handling.
            return this.BeginInvoke("GetEmployee", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetEmployeeResponse EndGetEmployee(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from BeginGetEmployee on this same instance. It blocks until
            // the reply arrives and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Same contract and Url resolution as GetEmployeeServiceWse, but built on the base HTTP SOAP
    /// client, which has no WSE request context for extra SOAP headers.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetEmployeeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetEmployeeProxy.GetEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/GetEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetEmployeeService/GetEmployee", RequestNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeDetails")]
        public GetEmployeeResponse GetEmployee(GetEmployeeRequest Employee) {
            object[] results = this.Invoke("GetEmployee", new object[] {
                        Employee});
            return ((GetEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployee(GetEmployeeRequest Employee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmployee", new object[] {
                        Employee}, callback, asyncState);
        }
        
        public GetEmployeeResponse EndGetEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeRequest {
        
        /// <summary>
        /// The employee is identified by this field alone; if left unset it goes out as 0.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeEmployee {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeDepartment {
        
        public int ID;
        
        public string Name;
        
        public string CostCenter;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeManager {
        
        public int ID;
        
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeTitle {
        
        public int ID;
        
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployee {
        
        public int ID;
        
        public string FirstName;
        
        public string MiddleName;
        
        public string LastName;
        
        public string Email;
        
        public string SSN;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        public string BusinessPhone;
        
        public string MobilePhone;
        
        public string HomePhone;
        
        /// <summary>
        /// DataType date maps this field to an XML date value, so only the calendar date is written
        /// and read. Any time of day is not carried.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfJoining;
        
        /// <summary>
        /// Each nested object is left null when the reply omits its element, so callers must check
        /// before reading its fields.
        /// </summary>
        public GetEmployeeResponseEmployeeTitle Title;
        
        public GetEmployeeResponseEmployeeManager Manager;
        
        public GetEmployeeResponseEmployeeDepartment Department;
        
        /// <summary>
        /// Read from a Reportees wrapper holding one Employee element per entry, each in the short
        /// form. The array stays null if the wrapper is absent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
        public GetEmployeeResponseEmployeeEmployee[] Reportees;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponse {
        
        /// <summary>
        /// This is the single holder of the employee record, and it is null when the reply has no
        /// Employee element.
        /// </summary>
        public GetEmployeeResponseEmployee Employee;
    }
}
