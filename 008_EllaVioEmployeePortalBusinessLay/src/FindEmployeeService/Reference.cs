/*
 * Two clients for the HR employee search, one on the plain SOAP client base and one on the WSE
 * client base. FindEmployee sends a FindEmployeeRequest holding one NameOrID string. It returns a
 * FindEmployeeResponse with room for a single detailed Employee and for a list of brief Employees
 * records. Both classes read the same appSettings key and fall back to the same local endpoint, so
 * one setting moves both. Begin/End run the same exchange asynchronously. The remaining classes
 * only fix the XML shape of request and reply.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.FindEmployeeService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FindEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public FindEmployeeServiceWse() {
            // This key is shared with FindEmployeeService below, so one appSettings entry
            // retargets both classes. Without it the local address is used.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.FindEmployeeService.FindEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/FindEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// The return attribute names the reply child FindResultDetails. The deserializer reads
        /// that element inside the FindEmployeeResponse wrapper and places the result in
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/FindEmployeeService/FindEmployee", RequestNamespace="http://EllaVio.com/HRSystem/FindEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/FindEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindResultDetails")]
        public FindEmployeeResponse FindEmployee(FindEmployeeRequest FindDetails) {
            object[] results = this.Invoke("FindEmployee", new object[] {
                        FindDetails});
            // If results[0] is null the cast yields null instead of throwing, so callers must
            // null-check the response.
            return ((FindEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindEmployee(FindEmployeeRequest FindDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindEmployee", new object[] {
                        FindDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by BeginFindEmployee on this same instance. EndInvoke
        /// waits for completion and rethrows errors from the call.
        /// </summary>
        public FindEmployeeResponse EndFindEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindEmployeeResponse)(results[0]));
        }
    }

    [System.Web.Services.WebServiceBindingAttribute(Name="FindEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FindEmployeeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public FindEmployeeService() {
            // This constructor reads the same key and uses the same fallback as
            // FindEmployeeServiceWse. Only the base class differs.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.FindEmployeeService.FindEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/FindEmployeeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/FindEmployeeService/FindEmployee", RequestNamespace="http://EllaVio.com/HRSystem/FindEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/FindEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindResultDetails")]
        public FindEmployeeResponse FindEmployee(FindEmployeeRequest FindDetails) {
            object[] results = this.Invoke("FindEmployee", new object[] {
                        FindDetails});
            return ((FindEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindEmployee(FindEmployeeRequest FindDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindEmployee", new object[] {
                        FindDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginFindEmployee on this instance. A failed call throws here, not
        /// in the Begin method.
        /// </summary>
        public FindEmployeeResponse EndFindEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindEmployeeResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeRequest {
        
        /// <summary>
        /// One string carries either kind of search term, so a numeric key must be sent as text,
        /// for example 42 as "42".
        /// </summary>
        public string NameOrID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployees {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
        
        public string Email;
        
        public string Phone;
        
        public string Location;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployeeEmployee {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployeeDepartment {
        
        public int ID;
        
        public string Name;
        
        public string CostCenter;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployeeManager {
        
        public int ID;
        
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployee {
        
        public int ID;
        
        public string Title;
        
        public string FirstName;
        
        public string LastName;
        
        public string Email;
        
        public string BusinessPhone;
        
        public FindEmployeeResponseEmployeeManager Manager;
        
        public FindEmployeeResponseEmployeeDepartment Department;
        
        /// <summary>
        /// Serialized as a Reportees element with one Employee child per direct report. Each child
        /// carries only ID and names.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
        public FindEmployeeResponseEmployeeEmployee[] Reportees;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponse {
        
        public FindEmployeeResponseEmployee Employee;
        
        /// <summary>
        /// Both the wrapper and each item are named Employees, so the XML is Employees elements
        /// nested inside an Employees element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Employees", IsNullable=false)]
        public FindEmployeeResponseEmployees[] Employees;
    }
}
