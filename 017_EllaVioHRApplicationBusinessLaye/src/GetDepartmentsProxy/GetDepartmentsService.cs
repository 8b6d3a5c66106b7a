/*
 * Fetches the departments under a given parent ID from a remote SOAP operation. The constructor
 * fixes the endpoint once, from the application settings or a local fallback. GetDepartments wraps
 * the request object, sends it over HTTP and casts the single result back to a department array.
 * BeginGetDepartments and EndGetDepartments split that same exchange in two, and each End call
 * needs the IAsyncResult from its matching Begin call.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentsServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetDepartmentsService() {
            // A missing key gives null and selects the built-in local address below. Deployment
            // configuration must set this exact key to send calls elsewhere.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy.GetDepartmentsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentsService.asmx";
            }
        }
        /// <summary>
        /// Bare style sends the GetDepartmentsRequest itself as the body element. The reply array
        /// is read from a DepartmentDetails wrapper holding one Department element per entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentsService/GetDepartments", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DepartmentDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentsResponseDepartment[] GetDepartments(GetDepartmentsRequest ListOfDepartments) {
            object[] results = this.Invoke("GetDepartments", new object[] {
                        ListOfDepartments});
            // Invoke returns the reply parts as an array, and index 0 holds the deserialized
            // return value. A SOAP fault is thrown from Invoke and never reaches this cast.
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDepartments(GetDepartmentsRequest ListOfDepartments, System.AsyncCallback callback, object asyncState) {
            // Starts the same exchange without blocking the caller; callback and asyncState are
            // handed on to the async result.
            return this.BeginInvoke("GetDepartments", new object[] {
                        ListOfDepartments}, callback, asyncState);
        }
        
        public GetDepartmentsResponseDepartment[] EndGetDepartments(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsRequest {
        
        /// <summary>
        /// This is the request's only content; if left unset it is sent as 0.
        /// </summary>
        public int ParentID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsResponseDepartment {
        
        public int ID;
        
        public string Name;
        
        public string CostCenter;
        
        public string Description;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
    }
}
