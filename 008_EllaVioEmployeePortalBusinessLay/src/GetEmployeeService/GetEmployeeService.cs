/*
 * Calls a remote SOAP operation that looks up one employee by numeric ID and maps the reply into
 * plain classes. The client class picks its endpoint from application settings when it is
 * constructed. GetEmployee, or the BeginGetEmployee/EndGetEmployee pair, then sends a
 * GetEmployeeRequest as the bare body and casts the first returned object to GetEmployeeResponse.
 * The remaining classes only carry data, and their public fields and XML attributes decide which
 * element names and namespaces XmlSerializer reads and writes, so they must stay in step with the
 * service's schema.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services2;

namespace EllaVio.EmployeePortal.BusinessLayer.GetEmployeeService {
    
    /// <summary>
    /// Synchronous and asynchronous client for the GetEmployee operation; DebuggerStepThrough makes
    /// the debugger step over its members instead of into them.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the endpoint from the appSettings key named after this class. AppSettings returns
        /// null when the key is absent, and only in that case is the built-in default address used.
        /// To redirect the client, set the key in configuration rather than editing the literal.
        /// </summary>
        public GetEmployeeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetEmployeeService.GetEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/GetEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// Document/literal with bare parameters: the request object itself becomes the SOAP body
        /// element, with no wrapper named after the operation. The reply's body element must be
        /// named EmployeeDetails in the service namespace to map onto the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetEmployeeService/GetEmployee", RequestNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeDetails")]
        public GetEmployeeResponse GetEmployee(GetEmployeeRequest Employee) {
            // Invoke serializes the argument array according to this method's attributes, posts it
            // to Url and returns the decoded outputs, with the return value at index 0; a SOAP
            // fault from the service is thrown here as SoapException.
            object[] results = this.Invoke("GetEmployee", new object[] {
                        Employee});
            return ((GetEmployeeResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The callback runs when the reply arrives, and
        /// EndGetEmployee must then be called with the returned IAsyncResult to obtain the result.
        /// </summary>
        public System.IAsyncResult BeginGetEmployee(GetEmployeeRequest Employee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmployee", new object[] {
                        Employee}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetEmployee and blocks if the reply is still pending; a
        /// fault from the service is raised here, not in the Begin call.
        /// </summary>
        public GetEmployeeResponse EndGetEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeResponse)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeRequest {
        
        /// <summary>
        /// The only content of the request; as an int it is always serialized, so an unset request
        /// still sends ID 0.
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
        /// DataType date writes and reads only the calendar part as xs:date, so any time of day
        /// held in the DateTime is dropped on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfJoining;
        
        public GetEmployeeResponseEmployeeTitle Title;
        
        public GetEmployeeResponseEmployeeManager Manager;
        
        public GetEmployeeResponseEmployeeDepartment Department;
        
        /// <summary>
        /// Serialized as a Reportees element wrapping one Employee element per entry; with
        /// IsNullable false a null entry produces no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
        public GetEmployeeResponseEmployeeEmployee[] Reportees;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponse {
        
        /// <summary>
        /// The reply's single child, left null if the EmployeeDetails element arrives without an
        /// Employee element inside it.
        /// </summary>
        public GetEmployeeResponseEmployee Employee;
    }
}
