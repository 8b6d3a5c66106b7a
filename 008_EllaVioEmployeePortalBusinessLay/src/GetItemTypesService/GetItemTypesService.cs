/*
 * Fetches the list of expense item types from a remote SOAP port through either of two client
 * classes that share the binding, configuration key, default address and operation shape. One
 * class derives from the WSE client protocol in Microsoft.Web.Services2 and the other from the
 * plain SoapHttpClientProtocol, so a caller picks the message pipeline it needs. Each class sends
 * an empty getItemTypes element and casts the first returned object to listOfItemTypes, whose
 * ItemTypes array holds one ItemType per Type element.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services2;

namespace EllaVio.EmployeePortal.BusinessLayer.GetItemTypesService {
    
    /// <summary>
    /// WSE-based client: calls made through it pass through the WSE processing pipeline configured
    /// for the application, unlike the plain client further down.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Uses the same appSettings key as the plain client, so one setting redirects both; if the
        /// key is missing, the built-in default address is used.
        /// </summary>
        public ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetItemTypesService.ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort.asmx";
            }
        }
        
        /// <summary>
        /// Bare literal style: the getItemTypes argument is the body element itself, in the
        /// namespace given on the parameter. The reply element is matched as listOfItemTypes in a
        /// different namespace, and any change to these namespaces has to be matched on the service
        /// side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetItemTypes_WSGetItemT" +
            "ypesPort/GetItemTypes", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("listOfItemTypes", Namespace="http://EllaVio.HRSystem")]
        public listOfItemTypes GetItemTypes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes")] getItemTypes getItemTypes) {
            // The first slot of the result array carries the return value; faults from the port
            // surface here as SoapException.
            object[] results = this.Invoke("GetItemTypes", new object[] {
                        getItemTypes});
            return ((listOfItemTypes)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pair every call with EndGetItemTypes on the returned IAsyncResult to
        /// collect the list or the fault.
        /// </summary>
        public System.IAsyncResult BeginGetItemTypes(getItemTypes getItemTypes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemTypes", new object[] {
                        getItemTypes}, callback, asyncState);
        }
        
        public listOfItemTypes EndGetItemTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listOfItemTypes)(results[0]));
        }
    }

    /// <summary>
    /// Plain SOAP client with identical operations but no WSE processing, so nothing the WSE
    /// pipeline adds to messages is applied here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortSoap", Namespace="http://Ellavio.ExpenseReports/")]
    public class ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the same key as the WSE variant and falls back to the same default address when it
        /// is missing.
        /// </summary>
        public ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetItemTypesService.ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10010/ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPort.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.ExpenseReports/ExpenseReportOrchestration_GetItemTypes_WSGetItemT" +
            "ypesPort/GetItemTypes", RequestNamespace="http://Ellavio.ExpenseReports/", ResponseNamespace="http://Ellavio.ExpenseReports/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("listOfItemTypes", Namespace="http://EllaVio.HRSystem")]
        public listOfItemTypes GetItemTypes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes")] getItemTypes getItemTypes) {
            object[] results = this.Invoke("GetItemTypes", new object[] {
                        getItemTypes});
            return ((listOfItemTypes)(results[0]));
        }
        
        public System.IAsyncResult BeginGetItemTypes(getItemTypes getItemTypes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemTypes", new object[] {
                        getItemTypes}, callback, asyncState);
        }
        
        public listOfItemTypes EndGetItemTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listOfItemTypes)(results[0]));
        }
    }

    /// <summary>
    /// Has no members, so the request body is just an empty getItemTypes element and the operation
    /// takes no input values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes")]
    public class getItemTypes {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class ItemType {
        
        /// <summary>
        /// Unqualified form: the ID and Name child elements carry no namespace, even though the
        /// ItemType type is declared in a namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class listOfItemTypes {
        
        /// <summary>
        /// Read from an ItemTypes element with one Type child per entry, both unqualified. An
        /// ItemTypes element with no children yields an empty array, while a missing ItemTypes
        /// element leaves the field null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemType[] ItemTypes;
    }
}
