/*
 * Client proxies that report per-role outcomes of a grant or revoke batch to a remote confirmation
 * service, with the request types they send. EmployeeLogic.ConfirmUpdateEmployeeRoles builds one
 * UpdateEmployeeRolesConfirmationRequest per batch, holding one Role entry for each requested role
 * in the same order. It sends the request through the WebServicesClientProtocol class; the plain
 * SOAP HTTP class offers the same calls. Each entry carries its own Success or Failure, so one
 * failed role does not mark the others.
 */
namespace EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy {
    /// <summary>
    /// The class EmployeeLogic creates, one instance per confirmation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesConfirmationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Endpoint from the appSettings entry keyed by the full
        /// UpdateEmployeeRolesConfirmationService type name, otherwise a fixed local default.
        /// </summary>
        public UpdateEmployeeRolesConfirmationServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/UpdateEmployeeRolesConfirmationService.asmx";
            }
        }
        
        /// <summary>
        /// The SOAPAction is two literals joined at compile time; keep them forming the exact
        /// action string when editing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService/Update" +
            "EmployeeRolesConfirmation", RequestNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRolesConfirmation(UpdateEmployeeRolesConfirmationRequest RolesDetails) {
            // Void and synchronous; EmployeeLogic calls it after its per-role try blocks, so a
            // failure here escapes UpdateEmployeeRoles.
            this.Invoke("UpdateEmployeeRolesConfirmation", new object[] {
                        RolesDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployeeRolesConfirmation(UpdateEmployeeRolesConfirmationRequest RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeRolesConfirmation", new object[] {
                        RolesDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call; faults surface here.
        /// </summary>
        public void EndUpdateEmployeeRolesConfirmation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesConfirmationServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateEmployeeRolesConfirmationService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10003/UpdateEmployeeRolesConfirmationService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService/Update" +
            "EmployeeRolesConfirmation", RequestNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService", ResponseNamespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRolesConfirmation(UpdateEmployeeRolesConfirmationRequest RolesDetails) {
            this.Invoke("UpdateEmployeeRolesConfirmation", new object[] {
                        RolesDetails});
        }
        
        public System.IAsyncResult BeginUpdateEmployeeRolesConfirmation(UpdateEmployeeRolesConfirmationRequest RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEmployeeRolesConfirmation", new object[] {
                        RolesDetails}, callback, asyncState);
        }
        
        public void EndUpdateEmployeeRolesConfirmation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationRequest {
        
        /// <summary>
        /// Read from the SystemId appSetting each time a confirmation is built.
        /// </summary>
        public string SystemId;
        
        public UpdateEmployeeRolesConfirmationRequestEmployee Employee;
        
        /// <summary>
        /// Serialized as a Roles element wrapping one Role element per entry; with IsNullable false
        /// a null entry is left out rather than written as nil, though EmployeeLogic fills every
        /// slot.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public UpdateEmployeeRolesConfirmationRequestRole[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationRequestEmployee {
        
        public int Id;
        
        public string SystemUserName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationRequestRole {
        
        public int Id;
        
        /// <summary>
        /// CRole.Id as text once the role was looked up; stays null, and so is omitted, when that
        /// role's lookups threw before a role was recorded.
        /// </summary>
        public string SystemRoleId;
        
        public string Name;
        
        /// <summary>
        /// Filled by Enum.Parse on the model operation's name, so each model value name needs a
        /// member of the same name here.
        /// </summary>
        public UpdateEmployeeRolesConfirmationRequestRoleOperation Operation;
        
        /// <summary>
        /// Failure when this role's entry is in the failures table, else Success; a role whose
        /// grant or revoke failed after lookup still carries a SystemRoleId.
        /// </summary>
        public string Status;
        
        /// <summary>
        /// The caught exception's Message for a failed role, null otherwise.
        /// </summary>
        public string FailureMessage;
    }
}
