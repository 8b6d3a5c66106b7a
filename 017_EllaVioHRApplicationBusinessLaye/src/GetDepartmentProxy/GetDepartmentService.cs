/*
 * Client proxies that fetch the detailed record of one department by its ID from a remote SOAP
 * service. Both the WSE-derived and the plain SOAP HTTP class read their endpoint from app
 * configuration and fall back to a localhost address. Both offer blocking and Begin/End forms of
 * GetDepartment. The request is a flat element holding just the ID. The reply is a
 * DepartmentDetails element wrapping one department with its address, contact, manager, parent
 * department and list of sub-departments. Each nested piece has its own serializable class in the
 * service's namespace.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetDepartmentProxy {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The appSettings key equal to this proxy's namespace plus class name overrides the
        /// built-in localhost Department Services URL.
        /// </summary>
        public GetDepartmentServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetDepartmentProxy.GetDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentService.asmx";
            }
        }
        
        /// <summary>
        /// The reply element is named DepartmentDetails and deserializes into
        /// GetDepartmentResponse, whose Department field holds the actual data. Callers read
        /// result.Department rather than the result itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentService/GetDepartment", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DepartmentDetails")]
        public GetDepartmentResponse GetDepartment(GetDepartmentRequest DepartmentDetails) {
            object[] results = this.Invoke("GetDepartment", new object[] {
                        DepartmentDetails});
            return ((GetDepartmentResponse)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same request; the returned IAsyncResult must later go to
        /// EndGetDepartment.
        /// </summary>
        public System.IAsyncResult BeginGetDepartment(GetDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed and casts the first result back to GetDepartmentResponse.
        /// Errors from the call resurface here.
        /// </summary>
        public GetDepartmentResponse EndGetDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Same members as the WSE proxy above, on the standard SOAP HTTP client base.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetDepartmentService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetDepartmentProxy.GetDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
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
        
        public GetDepartmentResponse EndGetDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Unlike the delete requests, the ID sits directly in the request element with no nested
    /// wrapper. An ID that is never set is sent as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentRequest {
        
        public int ID;
    }
    
    /// <summary>
    /// Item type for SubDepartments: just the child department's ID and name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentDepartment {
        
        public int ID;
        
        public string Name;
    }
    
    /// <summary>
    /// Manager details as returned here. The contact type has the same fields but is a distinct
    /// class, so values need copying to move between them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentManager {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
        
        public string Email;
        
        public string BusinessPhone;
    }
    
    /// <summary>
    /// Parent reference limited to an ID and a name.
    /// </summary>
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
    
    /// <summary>
    /// Full department record. The address lines, city, state, zip and country are free strings,
    /// and this class enforces no format on them.
    /// </summary>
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
        
        /// <summary>
        /// Nested reference types. An element missing from the reply leaves the matching field
        /// null, so check it before dereferencing.
        /// </summary>
        public GetDepartmentResponseDepartmentContact Contact;
        
        public GetDepartmentResponseDepartmentParentDepartment ParentDepartment;
        
        public GetDepartmentResponseDepartmentManager Manager;
        
        /// <summary>
        /// Serialized as a SubDepartments element whose children are each named Department;
        /// IsNullable=false means no null entries are written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentResponseDepartmentDepartment[] SubDepartments;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponse {
        
        public GetDepartmentResponseDepartment Department;
    }
}
