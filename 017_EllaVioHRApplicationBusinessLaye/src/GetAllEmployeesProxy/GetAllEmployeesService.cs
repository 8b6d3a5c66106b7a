/*
 * Client proxies that fetch every employee from a remote SOAP service as an array of flat records.
 * The WSE-derived class and the plain SOAP HTTP class share one endpoint rule: the value from app
 * configuration, with a localhost fallback. They also share one operation, which takes no
 * arguments. Results come back inside a FindResultDetails list of Employees elements. Each element
 * is deserialized into a record with nested manager and department summaries. Callers choose
 * between the blocking GetAllEmployees and the BeginGetAllEmployees/EndGetAllEmployees pair.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetAllEmployeesProxy {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAllEmployeesServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The appSettings key matching this proxy's namespace and class name wins; otherwise the
        /// local Employee Services endpoint is used.
        /// </summary>
        public GetAllEmployeesServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetAllEmployeesProxy.GetAllEmployeesService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/GetAllEmployeesService.asmx";
            }
        }
        
        /// <summary>
        /// The return attributes name the response list element FindResultDetails and each item
        /// Employees. The reply XML must use those names for items to land in the array. The empty
        /// object array sends a wrapped request with no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetAllEmployeesService/GetAllEmployees", RequestNamespace="http://EllaVio.com/HRSystem/GetAllEmployeesService", ResponseNamespace="http://EllaVio.com/HRSystem/GetAllEmployeesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FindResultDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Employees", IsNullable=false)]
        public GetAllEmployeesResponseEmployees[] GetAllEmployees() {
            object[] results = this.Invoke("GetAllEmployees", new object[0]);
            return ((GetAllEmployeesResponseEmployees[])(results[0]));
        }
        
        /// <summary>
        /// Starts the parameterless call without waiting; hand the returned IAsyncResult to
        /// EndGetAllEmployees.
        /// </summary>
        public System.IAsyncResult BeginGetAllEmployees(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEmployees", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the pending call if needed, then casts the first result to the employee array.
        /// Any error raised during the call is rethrown here.
        /// </summary>
        public GetAllEmployeesResponseEmployees[] EndGetAllEmployees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAllEmployeesResponseEmployees[])(results[0]));
        }
    }
    
    /// <summary>
    /// Plain SOAP proxy that mirrors the WSE one above, member for member.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAllEmployeesServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetAllEmployeesService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetAllEmployeesProxy.GetAllEmployeesService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/GetAllEmployeesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetAllEmployeesService/GetAllEmployees", RequestNamespace="http://EllaVio.com/HRSystem/GetAllEmployeesService", ResponseNamespace="http://EllaVio.com/HRSystem/GetAllEmployeesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FindResultDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Employees", IsNullable=false)]
        public GetAllEmployeesResponseEmployees[] GetAllEmployees() {
            object[] results = this.Invoke("GetAllEmployees", new object[0]);
            return ((GetAllEmployeesResponseEmployees[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllEmployees(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEmployees", new object[0], callback, asyncState);
        }
        
        public GetAllEmployeesResponseEmployees[] EndGetAllEmployees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAllEmployeesResponseEmployees[])(results[0]));
        }
    }
    
    /// <summary>
    /// One employee row from the response. The int and DateTime fields are value types, so absent
    /// elements leave them at their defaults rather than null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesResponseEmployees {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
        
        public string Email;
        
        /// <summary>
        /// Marked as an XML Schema date, so only the calendar day is written or read and any time
        /// of day is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        public string Phone;
        
        /// <summary>
        /// Manager summary carrying only an ID and names, not a full employee record.
        /// </summary>
        public GetAllEmployeesResponseEmployeesManager Manager;
        
        /// <summary>
        /// Department summary with only an ID and a name.
        /// </summary>
        public GetAllEmployeesResponseEmployeesDepartment Department;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesResponseEmployeesManager {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesResponseEmployeesDepartment {
        
        public int ID;
        
        public string Name;
    }
}
