/*
 * Sends a salary update to a SOAP service and defines the objects that make up the request. The
 * proxy's blocking method and its Begin/End pair each pass one UpdateSalaryRequest to the base
 * class's Invoke machinery. That machinery serializes the request with XmlSerializer as a wrapped,
 * literal document message and reads back no return value. The three data classes follow the
 * element names, the order and the unqualified form laid down in this namespace's schema text.
 */
namespace EmployeeReviews.UpdateSalary {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods. The binding and
    /// service-address attributes name the SOAP port and the endpoint that the constructor also
    /// sets.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateSalaryServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    [Microsoft.XLANGs.BaseTypes.WebServiceUrl(@"http://localhost:10004/UpdateSalaryService.asmx")]
    public class UpdateSalaryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdateSalaryService() {
            // Uses the same address as the WebServiceUrl attribute. Callers may reassign Url after
            // construction to reach another host.
            this.Url = "http://localhost:10004/UpdateSalaryService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/UpdateSalaryService/UpdateSalary", RequestNamespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService", ResponseNamespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalary(UpdateSalaryRequest UpdateRequest) {
            // The name passed to Invoke must match this method's name, because the base class
            // reads the SOAP action and namespaces from the attribute on the method with that
            // name. A SOAP fault from the service surfaces here as a SoapException.
            this.Invoke("UpdateSalary", new object[] {
                        UpdateRequest});
        }
        
        public System.IAsyncResult BeginUpdateSalary(UpdateSalaryRequest UpdateRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; the callback runs on completion, and
            // asyncState comes back through the returned IAsyncResult.
            return this.BeginInvoke("UpdateSalary", new object[] {
                        UpdateRequest}, callback, asyncState);
        }
        
        public void EndUpdateSalary(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from BeginUpdateSalary. It waits if the call is still running
            // and rethrows any error the call raised.
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequestEmployee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string SSN;
        
        /// <summary>
        /// DataType date writes only the calendar date, so the time of day in this DateTime is
        /// dropped on the wire. ID and DateOfBirth are value types and are always written, as the
        /// schema requires.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public System.DateTime DateOfBirth;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequestAddress {
        
        /// <summary>
        /// XmlSerializer leaves out a null string field, so an unset address part becomes an absent
        /// optional element, not an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string Street;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string City;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string State;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public int UniqueID;
        
        /// <summary>
        /// A null Employee or Address omits the whole element, which the schema allows because both
        /// have minOccurs 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UpdateSalaryRequestEmployee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UpdateSalaryRequestAddress Address;
        
        /// <summary>
        /// Amount and SalaryChange are decimals and are therefore always serialized: a zero is sent
        /// as 0, never omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public string SalaryUpdatedAccessPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField()]
        public decimal SalaryChange;
    }
}
