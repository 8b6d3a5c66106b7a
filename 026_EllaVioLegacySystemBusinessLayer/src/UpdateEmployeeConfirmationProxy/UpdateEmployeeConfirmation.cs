/*
 * Client proxies that report the outcome of one employee add, update or delete to a remote
 * confirmation service, with the request type they send. After running the user operation,
 * EmployeeLogic.ConfirmUpdateEmployee builds an UpdateEmployeeConfirmationRequest and sends it
 * synchronously through the WebServicesClientProtocol class. The plain SOAP HTTP class offers the
 * same calls.
 */
namespace EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy {
    /// <summary>
    /// The class EmployeeLogic creates anew for each confirmation it sends.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeConfirmationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService")]
    public class UpdateEmployeeConfirmationServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Reads the appSettings entry keyed by the full UpdateEmployeeConfirmationService type
        /// name, shared with the plain proxy, and otherwise uses a fixed local default.
        /// </summary>
        public UpdateEmployeeConfirmationServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/UpdateEmployeeConfirmationService.asmx";
            }
        }
        
        /// <summary>
        /// The SOAPAction is two literals joined at compile time; an edit must keep them forming
        /// the exact action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService/UpdateEmploy" +
            "eeConfirmation", RequestNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeConfirmation(UpdateEmployeeConfirmationRequest EmployeeDetails) {
            // Synchronous and void; EmployeeLogic calls this after its own try block, so a fault
            // thrown here propagates out of UpdateEmployee.
            this.Invoke("UpdateEmployeeConfirmation", new object[] {
                        EmployeeDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployeeConfirmation(UpdateEmployeeConfirmationRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeConfirmation", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginUpdateEmployeeConfirmation; any fault from the call is raised here.
        /// </summary>
        public void EndUpdateEmployeeConfirmation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeConfirmationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService")]
    public class UpdateEmployeeConfirmationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateEmployeeConfirmationService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/UpdateEmployeeConfirmationService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService/UpdateEmploy" +
            "eeConfirmation", RequestNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeConfirmation(UpdateEmployeeConfirmationRequest EmployeeDetails) {
            this.Invoke("UpdateEmployeeConfirmation", new object[] {
                        EmployeeDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployeeConfirmation(UpdateEmployeeConfirmationRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeConfirmation", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployeeConfirmation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService")]
    public class UpdateEmployeeConfirmationRequest {
        
        /// <summary>
        /// Copied from EmployeeDetails.Id; as a value type it is sent as 0 if never set.
        /// </summary>
        public int Id;
        
        /// <summary>
        /// For an add, this holds the GUID string EmployeeLogic generated before calling AddUser,
        /// even when AddUser then failed.
        /// </summary>
        public string SystemUserName;
        
        /// <summary>
        /// Text read from the SystemId appSetting, not a number.
        /// </summary>
        public string SystemId;
        
        /// <summary>
        /// Filled by Enum.Parse on the model operation's name, so every model value name must also
        /// exist in this enum or the parse throws.
        /// </summary>
        public UpdateEmployeeConfirmationRequestOperation Operation;
        
        /// <summary>
        /// EmployeeLogic writes either Success or Failure here.
        /// </summary>
        public string Status;
        
        /// <summary>
        /// Set to the caught exception's Message only on failure; it stays null on success, and a
        /// null string is left out of the message.
        /// </summary>
        public string FailureMessage;
    }
}
