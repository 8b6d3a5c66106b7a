namespace MessageBroker.RoleChange {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Client of the security system's RoleChangeService; the RoleChangeService port type names it
    /// as its WSDL proxy.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RoleChangeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    [WebServiceUrl("http://localhost:10003/RoleChangeService.asmx")]
    public class RoleChangeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The address defaults to a local service on port 10003; deployment must set Url on the
        /// instance for any other host.
        /// </summary>
        public RoleChangeService() {
            this.Url = "http://localhost:10003/RoleChangeService.asmx";
        }

        /// <summary>
        /// Document-literal wrapped style: the parameter name RolesDetails becomes the element
        /// name in the SOAP body, so renaming it changes the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/RoleChangeService/RoleChange", RequestNamespace="http://EllaVio.com/SecuritySystem/RoleChangeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/RoleChangeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RoleChange(RoleChangeRequest RolesDetails) {
            this.Invoke("RoleChange", new object[] {
                        RolesDetails});
        }

        /// <summary>
        /// Begin and End must be paired; EndRoleChange rethrows any fault raised by the call.
        /// </summary>
        public System.IAsyncResult BeginRoleChange(RoleChangeRequest RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RoleChange", new object[] {
                        RolesDetails}, callback, asyncState);
        }

        public void EndRoleChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequest {
        
        [DistinguishedField()]
        public int EmployeeID;
        
        /// <summary>
        /// Each array item is written as a System element, and null items are not allowed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public RoleChangeRequestSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequestSystem {
        
        [DistinguishedField()]
        public int ID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public RoleChangeRequestSystemRole[] SystemRoles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequestSystemRole {
        
        [DistinguishedField()]
        public int ID;
        
        public RoleChangeRequestSystemRoleOperation Operation;
    }
    
    /// <summary>
    /// Members are serialized by name, so they must match the values of the service's
    /// RoleChangeRequestSystemRoleOperation type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public enum RoleChangeRequestSystemRoleOperation {
        
        Granted,
        
        Revoked,
    }
}
