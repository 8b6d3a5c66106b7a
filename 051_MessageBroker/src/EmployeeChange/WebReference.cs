/*
 * Calls a SOAP web operation named EmployeeChange over HTTP and defines the XML-serializable
 * request graph it sends. EmployeeChangeService gets its SOAP handling from
 * SoapHttpClientProtocol. The constructor sets the default endpoint, and EmployeeChange sends the
 * request and blocks until it completes. BeginEmployeeChange and EndEmployeeChange split that same
 * call, so End must receive the IAsyncResult that Begin returned. EmployeeChangeRequest carries
 * the employee fields plus a nested Address, ContactInfo and an array of system entries, all
 * serialized into the service namespace, and BizTalk exposes the fields marked DistinguishedField
 * to orchestration expressions.
 */
namespace MessageBroker.EmployeeChange {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Binds the proxy to the EmployeeChangeServiceSoap binding in the service namespace;
    /// WebServiceUrl records the same endpoint that the constructor assigns.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeChangeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    [WebServiceUrl("http://localhost:10003/EmployeeChangeService.asmx")]
    public class EmployeeChangeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Url can be reassigned after construction to reach another host; each call uses whatever
        /// value Url holds when Invoke or BeginInvoke runs.
        /// </summary>
        public EmployeeChangeService() {
            this.Url = "http://localhost:10003/EmployeeChangeService.asmx";
        }

        /// <summary>
        /// Document/literal wrapped: the argument is sent inside a wrapper element in
        /// RequestNamespace, and the first argument is the SOAPAction value. The method is not
        /// marked one-way, so the call still waits for the HTTP reply, and a SOAP fault surfaces as
        /// a SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/EmployeeChangeService/EmployeeChange", RequestNamespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EmployeeChange(EmployeeChangeRequest EmployeeDetails) {
            // Invoke matches the argument array to the method's parameters by position, so the
            // array lists EmployeeDetails exactly as the signature does.
            this.Invoke("EmployeeChange", new object[] {
                        EmployeeDetails});
        }

        /// <summary>
        /// Returns without waiting; callback and asyncState are handed back when the call
        /// completes.
        /// </summary>
        public System.IAsyncResult BeginEmployeeChange(EmployeeChangeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EmployeeChange", new object[]
            {
                EmployeeDetails
            }, callback, asyncState);
        }

        /// <summary>
        /// Completes the call started by BeginEmployeeChange; a transport error or SOAP fault from
        /// that call is thrown here.
        /// </summary>
        public void EndEmployeeChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequest {
        
        [DistinguishedField()]
        public int ID;
        
        public EmployeeChangeRequestOperation Operation;
        
        [DistinguishedField()]
        public string FirstName;
        
        [DistinguishedField()]
        public string MiddleName;
        
        [DistinguishedField()]
        public string LastName;
        
        [DistinguishedField()]
        public string SSN;
        
        /// <summary>
        /// DataType date serializes only the calendar date as xs:date, so any time-of-day part of
        /// the DateTime is not sent.
        /// </summary>
        [DistinguishedField()]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        public EmployeeChangeRequestAddress Address;
        
        public EmployeeChangeRequestContactInfo ContactInfo;
        
        /// <summary>
        /// Each array element is written as a System element inside RequestedSystems; because
        /// IsNullable is false, null entries are left out rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public EmployeeChangeRequestSystem[] RequestedSystems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestAddress {
        
        [DistinguishedField()]
        public string StreetAddress;
        
        [DistinguishedField()]
        public string City;
        
        [DistinguishedField()]
        public string State;
        
        [DistinguishedField()]
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestSystem {
        
        [DistinguishedField()]
        public int ID;
        
        public EmployeeChangeRequestSystemOperation Operation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestContactInfo {
        
        [DistinguishedField()]
        public string Email;
        
        [DistinguishedField()]
        public string BusinessPhone;
        
        [DistinguishedField()]
        public string HomePhone;
        
        [DistinguishedField()]
        public string MobilePhone;
    }
}
