/*
 * Asks a SOAP service for the reviews linked to a user and returns them as a list of summaries.
 * Two clients, one on the Microsoft.Web.Services2 base and one on SoapHttpClientProtocol, read one
 * shared appSettings key for their endpoint and offer GetReviews as a blocking call and as a
 * Begin/End pair. The caller sends a getReviews holding a user ID and an EmployeeTypeEnum value.
 * The reply becomes a listOfReviews whose Reviews array has one getReviewsItem per review, each
 * with a nested GetReviewsEmployee. These list types are separate from the single-review types and
 * carry fewer fields.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetReviewsService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client that routes calls through the Microsoft.Web.Services2 base; its members match the
    /// plain client below one for one.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_GetReviews_WSGetReviewsPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_GetReviews_WSGetReviewsPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public EmployeeReviews_GetReviews_WSGetReviewsPortWse() {
			// Both clients in this namespace read this key; an absent key selects the local
			// fallback, and any present value is used unchanged.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReviewsService.EmployeeReviews_GetReviews_WSGetReviewsPort"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10009/EmployeeReviews_GetReviews_WSGetReviewsPort.asmx";
			}
        }
        
		/// <summary>
		/// The reply element must be listOfReviews in the namespace on the return attribute, which
		/// differs from the namespace of the request part.
		/// </summary>
		[return: System.Xml.Serialization.XmlElementAttribute("listOfReviews", Namespace = "http://EmployeeReviews.listOfReviews")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_GetReviews_WSGetReviewsPort/GetRe" +
            "views", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public listOfReviews GetReviews([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem")] getReviews getReviews) {
            // Blocks until the reply arrives; a SOAP fault is raised as an exception, and slot 0
            // of the result holds the deserialized list.
            object[] results = this.Invoke("GetReviews", new object[] {
                        getReviews});
            return ((listOfReviews)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; the IAsyncResult returned here must go to EndGetReviews on the same
        /// instance.
        /// </summary>
        public System.IAsyncResult BeginGetReviews(getReviews getReviews, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReviews", new object[] {
                        getReviews}, callback, asyncState);
        }
        
        public listOfReviews EndGetReviews(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any fault raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((listOfReviews)(results[0]));
        }
    }
    
    /// <summary>
    /// Same GetReviews call over the standard SoapHttpClientProtocol; the endpoint handling and
    /// method bodies match the class above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_GetReviews_WSGetReviewsPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_GetReviews_WSGetReviewsPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_GetReviews_WSGetReviewsPort() {
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReviewsService.EmployeeReviews_GetReviews_WSGetReviewsPort"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10009/EmployeeReviews_GetReviews_WSGetReviewsPort.asmx";
			}
        }
        
		[return: System.Xml.Serialization.XmlElementAttribute("listOfReviews", Namespace = "http://EmployeeReviews.listOfReviews")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_GetReviews_WSGetReviewsPort/GetRe" +
            "views", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public listOfReviews GetReviews([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem")] getReviews getReviews) {
            object[] results = this.Invoke("GetReviews", new object[] {
                        getReviews});
            return ((listOfReviews)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReviews(getReviews getReviews, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReviews", new object[] {
                        getReviews}, callback, asyncState);
        }
        
        public listOfReviews EndGetReviews(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listOfReviews)(results[0]));
        }
    }

    /// <summary>
    /// These fields have no Unqualified form, unlike the element fields elsewhere in this file, so
    /// their elements are written in the type's namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public class getReviews {
        
        public int UserID;
        
        /// <summary>
        /// XmlSerializer writes an enum as text naming its member, so a value that matches no
        /// defined member cannot be serialized.
        /// </summary>
        public EmployeeTypeEnum UserIDType;
    }
    
    /// <summary>
    /// Trimmed employee record for list entries; it uses ID where the single-review Employee uses
    /// EmployeeID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
    public class GetReviewsEmployee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
    public class getReviewsItem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// The element name follows the field exactly as spelled, so this field fills only from an
        /// element of that name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GetReviewsEmployee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BonusReview;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime StartDate;
        
        /// <summary>
        /// True only when the reply held a StartDate element; while it is false, StartDate is
        /// DateTime.MinValue and is left out when sending.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.listOfReviews")]
    public class listOfReviews {
        
        /// <summary>
        /// Each entry arrives as a Review element inside a Reviews wrapper; with no wrapper in the
        /// reply, the field stays null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Review", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getReviewsItem[] Reviews;
    }
}
