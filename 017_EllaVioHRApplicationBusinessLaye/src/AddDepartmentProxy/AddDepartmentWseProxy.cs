/*
 * Client-side SOAP proxies and message types for a call that creates a department.
 * AddDepartmentServiceWse derives from the WSE 2.0 WebServicesClientProtocol, which adds a request
 * SOAP context for WS-Security and similar settings. AddDepartmentService is a plain ASP.NET
 * SoapHttpClientProtocol client. Both read their endpoint from the same appSettings key when
 * constructed, and each call serializes an AddDepartmentRequest tree with XmlSerializer, posts it
 * and casts the deserialized reply to AddDepartmentResponse. The remaining classes mirror the XML
 * schema in the service's namespace, where parent department, contact and manager are referenced
 * only by integer ID.
 */
namespace EllaVio.HRApplication.BusinessLayer.AddDepartmentProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    /// <summary>
    /// Both proxy classes declare this binding name and namespace, so either can talk to the same
    /// endpoint; DebuggerStepThrough makes the debugger step over their members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public AddDepartmentServiceWse() {
            // AppSettings gives null when the key is absent, which selects the localhost default
            // below; AddDepartmentService reads the same key, so one config entry redirects both
            // proxies.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AddDepartmentProxy.AddDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Department Services/AddDepartmentService.asmx";
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header; Wrapped style puts the parameter inside an
        /// AddDepartment element in RequestNamespace, and Literal means no SOAP encoding type
        /// attributes, so these values must match the service's contract exactly or the server will
        /// not recognise the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/AddDepartmentService/AddDepartment", RequestNamespace="http://EllaVio.com/HRSystem/AddDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/AddDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DepartmentDetails")]
        public AddDepartmentResponse AddDepartment(AddDepartmentRequest DepartmentDetails) {
            // Invoke finds this method's SOAP attributes by the string name, so the string must
            // equal the C# method name; it blocks until the reply arrives and throws SoapException
            // when the service returns a fault.
            object[] results = this.Invoke("AddDepartment", new object[] {
                        DepartmentDetails});
            // Index 0 holds the return value, read from the element named DepartmentDetails as the
            // return attribute above declares.
            return ((AddDepartmentResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking; callback runs when the reply arrives and
        /// asyncState comes back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddDepartment(AddDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BeginAddDepartment; it waits if the call is still
        /// running and rethrows any fault it hit.
        /// </summary>
        public AddDepartmentResponse EndAddDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddDepartmentResponse)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddDepartmentServiceSoap", Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Same endpoint resolution and message format as the WSE proxy, but messages go out
        /// without any WSE processing.
        /// </summary>
        public AddDepartmentService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRApplication.BusinessLayer.AddDepartmentProxy.AddDepartmentService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting + "";
            }
            else {
                this.Url = "http://localhost:10006/Department Services/AddDepartmentService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/HRSystem/AddDepartmentService/AddDepartment", RequestNamespace="http://EllaVio.com/HRSystem/AddDepartmentService", ResponseNamespace="http://EllaVio.com/HRSystem/AddDepartmentService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DepartmentDetails")]
        public AddDepartmentResponse AddDepartment(AddDepartmentRequest DepartmentDetails) {
            object[] results = this.Invoke("AddDepartment", new object[] {
                        DepartmentDetails});
            return ((AddDepartmentResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDepartment(AddDepartmentRequest DepartmentDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDepartment", new object[] {
                        DepartmentDetails}, callback, asyncState);
        }
        
        public AddDepartmentResponse EndAddDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddDepartmentResponse)(results[0]));
        }
    }

    /// <summary>
    /// Root of the request body; a null Department is left out of the XML rather than sent as an
    /// empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequest {
        public AddDepartmentRequestDepartment Department;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartment {
        /// <summary>
        /// Each string field left null is omitted from the serialized department.
        /// </summary>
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
        /// Parent, contact and manager are sent as nested elements that hold only an integer ID.
        /// </summary>
        public AddDepartmentRequestDepartmentParentDepartment ParentDepartment;
        
        public AddDepartmentRequestDepartmentContact Contact;
        
        public AddDepartmentRequestDepartmentManager Manager;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartmentParentDepartment {
        /// <summary>
        /// An int is always serialized, so an unset ID goes out as 0 rather than being omitted.
        /// </summary>
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentResponse {
        /// <summary>
        /// Integer read from the reply's DepartmentDetails element; it stays 0 if the reply carries
        /// no ID.
        /// </summary>
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartmentManager {
        public int ID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartmentContact {
        public int ID;
    }
}
