/*
 * WSE-based client proxy that requests a list of departments from a remote SOAP service. It sends
 * a GetDepartmentsRequest and receives an array of department records. The constructor resolves
 * the endpoint from app configuration with a localhost fallback. After that, GetDepartments can be
 * called blocking or through the Begin/End pair.
 */
namespace EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetDepartmentsServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// An appSettings entry for this proxy's namespace and class name, when present, replaces
        /// the local Department Services address.
        /// </summary>
        public GetDepartmentsServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy.GetDepartmentsService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Department Services/GetDepartmentsService.asmx";
            }
        }
        
        /// <summary>
        /// The reply list is read from a DepartmentDetails element whose items are named
        /// Department. The request object travels as the sole child of the wrapped GetDepartments
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetDepartmentsService/GetDepartments", RequestNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", ResponseNamespace="http://EllaVio.com/HRSystem/GetDepartmentsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DepartmentDetails")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentsResponseDepartment[] GetDepartments(GetDepartmentsRequest ListOfDepartments) {
            object[] results = this.Invoke("GetDepartments", new object[] {
                        ListOfDepartments});
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pass the returned IAsyncResult to EndGetDepartments.
        /// </summary>
        public System.IAsyncResult BeginGetDepartments(GetDepartmentsRequest ListOfDepartments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartments", new object[] {
                        ListOfDepartments}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call is done, then returns the first result as the department array or
        /// rethrows the call's error.
        /// </summary>
        public GetDepartmentsResponseDepartment[] EndGetDepartments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDepartmentsResponseDepartment[])(results[0]));
        }
    }
}
