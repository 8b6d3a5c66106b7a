/*
 * Clients for the HR operation that lists departments under a parent. GetDepartments sends a
 * ParentID and returns the child departments as a flat array of GetDepartmentsResponseDepartment
 * records with no nested objects. Both classes read the same appSettings key and default URL. The
 * WSE class sends the request object itself as the SOAP body element. The plain class wraps it in
 * a GetDepartments element, so the two produce different request XML for the same call.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetDepartmentsService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentsServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        /// <summary>
        /// Endpoint selection matches the plain class: the appSettings value if present, otherwise
        /// the local address.
        /// </summary>
        public GetDepartmentsServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetDepartmentsService.GetDepartmentsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentsService.asmx";
            }
        }
        
        /// <summary>
        /// In bare style the GetDepartmentsRequest object is the body element itself, with no
        /// method-named wrapper. The reply array is read from a DepartmentDetails element with one
        /// Department child per entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentsService/GetDepartments", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DepartmentDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentsResponseDepartment[] GetDepartments(GetDepartmentsRequest ListOfDepartments) {
            object[] results = this.Invoke("GetDepartments", new object[] {
                        ListOfDepartments});
            // The cast is to the array type. If results[0] is null the cast yields null, so check
            // before iterating.
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDepartments(GetDepartmentsRequest ListOfDepartments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartments", new object[] {
                        ListOfDepartments}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetDepartments on this instance. It blocks until
        /// done and rethrows any fault.
        /// </summary>
        public GetDepartmentsResponseDepartment[] EndGetDepartments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
    }

    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentsServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDepartmentsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public GetDepartmentsService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetDepartmentsService.GetDepartmentsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentsService.asmx";
            }
        }
        
        /// <summary>
        /// In wrapped style a GetDepartments element surrounds a ListOfDepartments child holding
        /// ParentID. The reply array again comes from DepartmentDetails/Department elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentsService/GetDepartments", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DepartmentDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentsResponseDepartment[] GetDepartments(GetDepartmentsRequest ListOfDepartments) {
            object[] results = this.Invoke("GetDepartments", new object[] {
                        ListOfDepartments});
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDepartments(GetDepartmentsRequest ListOfDepartments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartments", new object[] {
                        ListOfDepartments}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetDepartments on the plain client. The result may be null, as with the
        /// synchronous call.
        /// </summary>
        public GetDepartmentsResponseDepartment[] EndGetDepartments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsRequest {
        
        /// <summary>
        /// An int is always sent, so an unset value goes out as 0.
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
