#pragma warning disable 1591

namespace EllaVio.SecuritySystem.BusinessLayer.GetPossibleRolesProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetPossibleRolesServiceSoap", Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class GetPossibleRolesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public GetPossibleRolesServiceWse() {
            // The endpoint comes from the appSettings entry under this key. A missing key yields
            // null and the fallback below is used, but a key that is present with an empty value
            // is not treated as missing.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.GetPossibleRolesProxy.GetPossibleRolesService"];
            if ((urlSetting != null)) {
                // Concatenating with an empty string leaves the configured value unchanged.
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10002/GetPossibleRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/LegacySystem/GetPossibleRolesService/GetPossibleRoles", RequestNamespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService", ResponseNamespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PossibleRoles GetPossibleRoles() {
            // Invoke sends a wrapped document-literal request with no parameters and returns the
            // response parts. Index 0 is the single return value, cast here to PossibleRoles.
            object[] results = this.Invoke("GetPossibleRoles", new object[0]);
            return ((PossibleRoles)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The returned handle must be passed to
        /// EndGetPossibleRoles to get the result.
        /// </summary>
        public System.IAsyncResult BeginGetPossibleRoles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPossibleRoles", new object[0], callback, asyncState);
        }
        
        public PossibleRoles EndGetPossibleRoles(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BeginGetPossibleRoles to finish and raises
            // any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((PossibleRoles)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetPossibleRolesServiceSoap", Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class GetPossibleRolesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Resolves the endpoint the same way as the WSE proxy above, so both classes target one
        /// address unless Url is set directly.
        /// </summary>
        public GetPossibleRolesService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.SecuritySystem.BusinessLayer.GetPossibleRolesProxy.GetPossibleRolesService"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                this.Url = "http://localhost:10002/GetPossibleRolesService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/LegacySystem/GetPossibleRolesService/GetPossibleRoles", RequestNamespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService", ResponseNamespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PossibleRoles GetPossibleRoles() {
            object[] results = this.Invoke("GetPossibleRoles", new object[0]);
            return ((PossibleRoles)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPossibleRoles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPossibleRoles", new object[0], callback, asyncState);
        }
        
        public PossibleRoles EndGetPossibleRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PossibleRoles)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class PossibleRoles {
        
        /// <summary>
        /// The system the roles belong to. Its Id is a string, unlike the integer role ids.
        /// </summary>
        public PossibleRolesSystem System;
        
        /// <summary>
        /// Serialized as a Roles wrapper with one Role element per entry. Null entries are not
        /// written.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public PossibleRolesRole[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class PossibleRolesSystem {
        
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class PossibleRolesRole {
        
        public int Id;
        
        public string Name;
        
        public string Description;
    }
}

#pragma warning restore 1591
