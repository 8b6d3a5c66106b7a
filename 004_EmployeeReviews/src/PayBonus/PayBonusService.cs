/*
 * Sends a bonus payment request to a SOAP web service and describes the request message in types
 * the XLANGs runtime can use. PayBonusService is the client proxy; its calls serialize a
 * PayBonusRequest with XmlSerializer and post it to the endpoint held in Url. PayBonusRequest
 * nests PayBonusRequestEmployee, which nests PayBonusRequestEmployeeAddress. The operation returns
 * nothing. Callers use either the blocking PayBonus call or the BeginPayBonus/EndPayBonus pair.
 */
namespace EmployeeReviews.PayBonus {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PayBonusServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    [WebServiceUrlAttribute("http://localhost:10004/PayBonusService.asmx")]
    public class PayBonusService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the same endpoint as WebServiceUrlAttribute on the class, so a change of host or
        /// port has to be made in both places.
        /// </summary>
        public PayBonusService() {
            this.Url = "http://localhost:10004/PayBonusService.asmx";
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters means the request goes out as one PayBonus
        /// element in the service namespace, containing a BonusRequest element. The SOAPAction
        /// header is set to the URI given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/PayBonusService/PayBonus", RequestNamespace="http://EllaVio.com/PayrollSystem/PayBonusService", ResponseNamespace="http://EllaVio.com/PayrollSystem/PayBonusService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PayBonus(PayBonusRequest BonusRequest) {
            // Invoke finds the method by the name "PayBonus" and reads its SOAP attribute, so the
            // string must match this method's name. A SOAP fault or HTTP error surfaces from this
            // call as an exception.
            this.Invoke("PayBonus", new object[] {
                        BonusRequest});
        }
        
        /// <summary>
        /// Starts the same request without blocking. callback and asyncState are passed through to
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginPayBonus(PayBonusRequest BonusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PayBonus", new object[] {
                        BonusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginPayBonus. It waits for completion and rethrows
        /// any failure, and it returns nothing because the operation has no result.
        /// </summary>
        public void EndPayBonus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequest {
        
        /// <summary>
        /// Value-type fields such as this int are always written, so an unset request sends 0
        /// rather than leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int UniqueID;
        
        /// <summary>
        /// A null Employee is left out of the XML. This class-typed field carries no
        /// distinguished-field attribute, unlike the scalar fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PayBonusRequestEmployee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public decimal BonusAmount;
        
        /// <summary>
        /// Unqualified form means this child, like every field in these three classes, is written
        /// with no namespace, while the enclosing types live in the service namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string BonusPaidServiceAccessPoint;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequestEmployee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int ID;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string SSN;
        
        /// <summary>
        /// DataType date writes only the calendar date, so any time part is dropped. An unset field
        /// sends DateTime.MinValue as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public System.DateTime DateOfBirth;

        /// <summary>
        /// Null leaves the Address element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PayBonusRequestEmployeeAddress Address;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequestEmployeeAddress {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Street;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string City;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string State;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public string Zip;
    }
}
