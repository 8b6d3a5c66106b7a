/*
 * Client-side WSE 2.0 SOAP proxy for the call that removes a department. The constructor takes the
 * endpoint from an appSettings key or falls back to a localhost address. DeleteDepartment, called
 * synchronously or through Begin/End, sends a DeleteDepartmentRequest and returns the service's
 * boolean reply.
 */
namespace EllaVio.HRApplication.BusinessLayer.DeleteDepartmentProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeleteDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/DeleteDepartmentService")]
    public class DeleteDepartmentServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public DeleteDepartmentServiceWse() {
            // Null from a missing key selects the fallback address below.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.DeleteDepartmentProxy.DeleteDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Department Services/DeleteDepartmentService.asmx";
            }
        }
        
        /// <summary>
        /// No return attribute here, so the reply value is read from the default
        /// DeleteDepartmentResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/DeleteDepartmentService/DeleteDepartment", RequestNamespace="http://EllaVio.com/HRSystem/DeleteDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/DeleteDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDepartment(DeleteDepartmentRequest DepartmentDetails) {
            // Blocks until the reply and throws on a SOAP fault; the name string must match this
            // method's name.
            object[] results = this.Invoke("DeleteDepartment", new object[] {
                        DepartmentDetails});
            // Unboxes the first result to bool; the proxy returns whatever the service sent and
            // attaches no meaning to true or false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteDepartment(DeleteDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginDeleteDepartment call, with the same unboxing as the synchronous path.
        /// </summary>
        public bool EndDeleteDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}
