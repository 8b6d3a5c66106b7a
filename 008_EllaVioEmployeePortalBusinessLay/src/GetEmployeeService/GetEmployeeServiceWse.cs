/*
 * WSE client for the HR GetEmployee operation. The constructor picks the endpoint from appSettings
 * or a local default. GetEmployee posts a GetEmployeeRequest and reads the EmployeeDetails reply
 * element into a GetEmployeeResponse. The Begin/End pair does the same asynchronously. The WSE
 * client base lets callers attach security and other headers through the request SOAP context
 * before calling.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetEmployeeService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services2;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetEmployeeServiceSoap", Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        /// <summary>
        /// AppSettings returns null for a missing key, which selects the local address. Any
        /// configured value replaces it.
        /// </summary>
        public GetEmployeeServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetEmployeeService.GetEmployeeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10006/Employee Services/GetEmployeeService.asmx";
            }
        }
        
        /// <summary>
        /// The return attribute names the reply element EmployeeDetails. The first string is sent
        /// as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/GetEmployeeService/GetEmployee", RequestNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", ResponseNamespace="http://EllaVio.com/HRSystem/GetEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EmployeeDetails")]
        public GetEmployeeResponse GetEmployee(GetEmployeeRequest Employee) {
            // The request parameter is named Employee, and it is the request element itself (Bare), as
            // the HR System's GetEmployee takes it.
            object[] results = this.Invoke("GetEmployee", new object[] {
                        Employee});
            // If results[0] is null the cast yields null, so callers must null-check the response.
            return ((GetEmployeeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmployee(GetEmployeeRequest Employee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmployee", new object[] {
                        Employee}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetEmployee on this instance. It blocks until
        /// the reply arrives and rethrows any failure.
        /// </summary>
        public GetEmployeeResponse EndGetEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmployeeResponse)(results[0]));
        }
    }
}
