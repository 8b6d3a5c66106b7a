/*
 * Sends HR change messages to a message broker's Publish operation as one-way SOAP calls, through
 * either of two client classes that differ only in their base protocol. Both clients read the
 * endpoint URL from the same appSettings key and fall back to a localhost address when the key is
 * absent. The payload classes below map to XML in the SecuritySystem namespace, with unqualified
 * child elements. An HRChange carries either a roles update or an employee record, never both at
 * once.
 */
namespace EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using Microsoft.Web.Services2;
    using System.Web.Services;
    
    
    /// <summary>
    /// Derives from the WSE client protocol rather than the plain SOAP client, so a request sent
    /// through Invoke passes through the WSE filter pipeline and its SoapContext. The operation and
    /// the payload are otherwise identical to the class below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessageBroker_Publish_WSHRChangePublishPortSoap", Namespace="http://Ellavio.MessageBroker/")]
    public class MessageBroker_Publish_WSHRChangePublishPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The configuration value is used only when the key is missing entirely (null); an empty
        /// string is still assigned as the Url.
        /// </summary>
        public MessageBroker_Publish_WSHRChangePublishPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy.MessageBroker_Publish_WSHRChangePublishPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10012/MessageBroker_Publish_WSHRChangePublishPort.asmx";
            }
        }
        
        /// <summary>
        /// OneWay means Invoke returns once the request is sent, without reading a response body,
        /// so failures during server-side processing are not reported to the caller. Wrapped style
        /// puts the HRChange element inside a Publish element in the broker namespace, while
        /// HRChange itself is in the SecuritySystem namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.MessageBroker/MessageBroker_Publish_WSHRChangePublishPort/Publish", RequestNamespace="http://Ellavio.MessageBroker/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void Publish([System.Xml.Serialization.XmlElementAttribute(Namespace="http://Ellavio.com/SecuritySystem")] HRChange HRChange) {
            // The method name passed here must match this method, because the framework looks up
            // its SOAP attributes by that name; the array order must follow the parameter order.
            this.Invoke("Publish", new object[] {
                        HRChange});
        }

        /// <summary>
        /// Returns at once; the callback fires when the send completes, and EndPublish must then be
        /// called with the same IAsyncResult to finish the call and surface any exception.
        /// </summary>
        public System.IAsyncResult BeginPublish(HRChange HRChange, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Publish", new object[] {
                        HRChange}, callback, asyncState);
        }

        /// <summary>
        /// Errors raised during the asynchronous send are rethrown here, not in BeginPublish.
        /// </summary>
        public void EndPublish(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    /// <summary>
    /// Standard SOAP client with the same contract and configuration key, so both classes resolve
    /// to the same endpoint.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessageBroker_Publish_WSHRChangePublishPortSoap", Namespace="http://Ellavio.MessageBroker/")]
    public class MessageBroker_Publish_WSHRChangePublishPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MessageBroker_Publish_WSHRChangePublishPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy.MessageBroker_Publish_WSHRChangePublishPort"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:10012/MessageBroker_Publish_WSHRChangePublishPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.MessageBroker/MessageBroker_Publish_WSHRChangePublishPort/Publish", RequestNamespace="http://Ellavio.MessageBroker/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, OneWay=true)]
        public void Publish([System.Xml.Serialization.XmlElementAttribute(Namespace="http://Ellavio.com/SecuritySystem")] HRChange HRChange) {
            this.Invoke("Publish", new object[] {
                        HRChange});
        }
        
        public System.IAsyncResult BeginPublish(HRChange HRChange, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Publish", new object[] {
                        HRChange}, callback, asyncState);
        }

        public void EndPublish(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    /// <summary>
    /// Root payload whose single Item decides which kind of change is published.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class HRChange {
        
        /// <summary>
        /// The serializer picks the element name from Item's runtime type: an HRChangeRolesDetails
        /// is written as RolesDetails, an HRChangeEmployeeDetails as EmployeeDetails. Any other
        /// type makes serialization throw, and a null Item writes no child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RolesDetails", typeof(HRChangeRolesDetails), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("EmployeeDetails", typeof(HRChangeEmployeeDetails), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class HRChangeRolesDetails {
        
        /// <summary>
        /// Being an int, it is always written, as 0 when never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <summary>
        /// Written as a Systems wrapper holding one System element per entry; a null array omits
        /// the wrapper, while an empty array writes an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("System", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RoleSystem[] Systems;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class RoleSystem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// Each entry is written as a Role element inside a SystemRoles wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeRole[] SystemRoles;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class EmployeeRole {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RoleOperationEnum Operation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public enum RoleOperationEnum {
        
        Granted,
        
        Revoked,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class EmployeeSystem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SystemOperationEnum Operation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public enum SystemOperationEnum {
        
        Add,
        
        Remove,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class ContactInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Email;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BusinessPhone;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HomePhone;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MobilePhone;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class Address {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StreetAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string City;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string State;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Zip;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public enum OperationEnum {
        
        Added,
        
        Updated,
        
        Deleted,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public class HRChangeEmployeeDetails {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OperationEnum Operation;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MiddleName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSN;
        
        /// <summary>
        /// The date data type writes only the calendar part, so a value of 1980-05-17 14:30 is sent
        /// as 1980-05-17; an unset field goes out as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Address Address;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContactInfo ContactInfo;
        
        /// <summary>
        /// Written as a RequestedSystems wrapper with one System element per EmployeeSystem entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("System", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeSystem[] RequestedSystems;
    }
}
