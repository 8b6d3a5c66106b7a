/*
 * Client-side SOAP proxies and message types for a call that creates an employee record.
 * AddEmployeeServiceWse (WSE 2.0 WebServicesClientProtocol) and AddEmployeeService (plain
 * SoapHttpClientProtocol) take their endpoint from the same appSettings key and expose the same
 * synchronous and Begin/End AddEmployee operation. A call serializes an AddEmployeeRequest with
 * XmlSerializer, sends it, and casts the first deserialized result to AddEmployeeResponse.
 * Department, title and manager are referenced by integer ID. The employee's system assignments
 * travel as an array of id and operation pairs whose enum members map to the wire strings Add and
 * Remove.
 */
namespace EllaVio.HRApplication.BusinessLayer.AddEmployeeProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public AddEmployeeServiceWse() {
            // A missing key yields null and selects the localhost fallback; AddEmployeeService
            // below reads the same key.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AddEmployeeProxy.AddEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/AddEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// SOAPAction and both namespaces must match the service contract; with Wrapped style the
        /// request is an AddEmployee element wrapping EmployeeDetails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/AddEmployeeService/AddEmployee", RequestNamespace="http://EllaVio.com/HRSystem/AddEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/AddEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Employee")]
        public AddEmployeeResponse AddEmployee(AddEmployeeRequest EmployeeDetails) {
            // Invoke uses the method name string to find this method's SOAP attributes, so
            // renaming the method alone breaks the lookup; a SOAP fault throws instead of
            // returning.
            object[] results = this.Invoke("AddEmployee", new object[] {
                        EmployeeDetails});
            // The reply's return element is named Employee, per the return attribute, and
            // deserializes into AddEmployeeResponse.
            return ((AddEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddEmployee(AddEmployeeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginAddEmployee; it blocks until completion and surfaces any SOAP fault here
        /// rather than in the Begin call.
        /// </summary>
        public AddEmployeeResponse EndAddEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddEmployeeResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Plain variant with no WSE context; endpoint and message format are the same as
        /// AddEmployeeServiceWse.
        /// </summary>
        public AddEmployeeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AddEmployeeProxy.AddEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/AddEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/AddEmployeeService/AddEmployee", RequestNamespace="http://EllaVio.com/HRSystem/AddEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/AddEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Employee")]
        public AddEmployeeResponse AddEmployee(AddEmployeeRequest EmployeeDetails) {
            object[] results = this.Invoke("AddEmployee", new object[] {
                        EmployeeDetails});
            return ((AddEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddEmployee(AddEmployeeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddEmployee", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public AddEmployeeResponse EndAddEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddEmployeeResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequest {
        /// <summary>
        /// A null Employee is omitted, which leaves the request with an empty wrapper.
        /// </summary>
        public AddEmployeeRequestEmployee Employee;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployee {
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
        /// The date data type writes only the calendar date, so any time-of-day part is dropped;
        /// being a value type it is always sent, and an unset field goes out as the date of
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <summary>
        /// Same date-only serialization and always-sent behaviour as DateOfBirth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfJoining;
        
        public AddEmployeeRequestEmployeeDepartment Department;
        
        public AddEmployeeRequestEmployeeTitle Title;
        
        public AddEmployeeRequestEmployeeManager Manager;
        
        /// <summary>
        /// Serialized as an EmployeeSystems element with one EmployeeSystem child per entry;
        /// IsNullable=false skips null entries instead of writing them as nil, and a null array
        /// omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", IsNullable=false)]
        public AddEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeDepartment {
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeResponse {
        /// <summary>
        /// Integer from the reply; stays 0 if the reply omits it.
        /// </summary>
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeEmployeeSystem {
        /// <summary>
        /// Lower-case id is the element name on the wire, unlike the ID fields elsewhere, so
        /// changing its case changes the XML.
        /// </summary>
        public int id;
        
        /// <summary>
        /// Value type, so it is always sent; an entry whose Operation is never set defaults to
        /// AddSystem and goes out as Add.
        /// </summary>
        public AddEmployeeRequestEmployeeEmployeeSystemOperation Operation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeManager {
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeTitle {
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public enum AddEmployeeRequestEmployeeEmployeeSystemOperation {
        
        /// <summary>
        /// Member names differ from the wire values: AddSystem is written and read as Add,
        /// RemoveSystem as Remove, and an incoming string other than these two fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Add")]
        AddSystem,
        
        [System.Xml.Serialization.XmlEnumAttribute("Remove")]
        RemoveSystem,
    }
}
