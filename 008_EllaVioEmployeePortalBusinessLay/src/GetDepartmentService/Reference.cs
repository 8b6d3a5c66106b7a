/*
 * Clients for the HR operation that fetches one department by integer ID. GetDepartment posts a
 * GetDepartmentRequest and returns a GetDepartmentResponse. Its Department carries address and
 * cost-center fields, nested Contact, Manager and ParentDepartment records, and a SubDepartments
 * list of id/name pairs, so the hierarchy can be walked one level per call. The WSE and plain
 * classes share one appSettings key and default URL. Begin/End pairs run the exchange
 * asynchronously.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetDepartmentService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public GetDepartmentServiceWse() {
            // This key is shared with GetDepartmentService below. A missing key gives null and the
            // local address is used.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetDepartmentService.GetDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentService.asmx";
            }
        }
        
        /// <summary>
        /// In wrapped literal style the body is a GetDepartment element around a DepartmentDetails
        /// child. The return attribute also names the reply child DepartmentDetails, so the same
        /// element name appears in both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentService/GetDepartment", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DepartmentDetails")]
        public GetDepartmentResponse GetDepartment(GetDepartmentRequest DepartmentDetails) {
            object[] results = this.Invoke("GetDepartment", new object[] {
                        DepartmentDetails});
            // If results[0] is null the cast yields null, so callers must check it before reading
            // Department.
            return ((GetDepartmentResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking. Completion is collected by EndGetDepartment with the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetDepartment(GetDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetDepartment on this instance. It blocks until
        /// the reply arrives and rethrows any fault.
        /// </summary>
        public GetDepartmentResponse EndGetDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentResponse)(results[0]));
        }
    }

    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDepartmentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetDepartmentService() {
            // This constructor uses the same key and fallback as GetDepartmentServiceWse, so both
            // clients target the same endpoint.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetDepartmentService.GetDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentService/GetDepartment", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DepartmentDetails")]
        public GetDepartmentResponse GetDepartment(GetDepartmentRequest DepartmentDetails) {
            object[] results = this.Invoke("GetDepartment", new object[] {
                        DepartmentDetails});
            return ((GetDepartmentResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDepartment(GetDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetDepartment on the plain client. It returns the same
        /// GetDepartmentResponse shape.
        /// </summary>
        public GetDepartmentResponse EndGetDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentRequest {
        
        /// <summary>
        /// An int is always serialized, so leaving it unset sends ID 0.
        /// </summary>
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentDepartment {
        
        public int ID;
        
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentManager {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
        
        public string Email;
        
        public string BusinessPhone;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentParentDepartment {
        
        public int ID;
        
        public string Name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentContact {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
        
        public string Email;
        
        public string BusinessPhone;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartment {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        public string CostCenter;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        public GetDepartmentResponseDepartmentContact Contact;
        
        public GetDepartmentResponseDepartmentParentDepartment ParentDepartment;
        
        public GetDepartmentResponseDepartmentManager Manager;
        
        /// <summary>
        /// Serialized as a SubDepartments element with one Department child per subdepartment. An
        /// absent element leaves the field null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentResponseDepartmentDepartment[] SubDepartments;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponse {
        
        /// <summary>
        /// Holds one department, not a list. It is null if the reply omits the Department element.
        /// </summary>
        public GetDepartmentResponseDepartment Department;
    }
}
