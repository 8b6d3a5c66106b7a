/*
 * Sends a request for one review, identified by a numeric ReviewID, to a SOAP service and maps the
 * XML reply onto plain objects. Two client classes expose the same GetReview operation, both as a
 * blocking call and as a Begin/End pair. One derives from the Microsoft.Web.Services2 client base
 * and the other from the standard SoapHttpClientProtocol, and both take their endpoint from one
 * appSettings key. A caller fills a getReview, XmlSerializer writes it into the SOAP body, and the
 * reply is read back into a singleReview graph of Status, Employee, Dates, Comments and Item
 * objects. Fields paired with a ...Specified flag mark elements that may be absent.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetReviewService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client that routes calls through the Microsoft.Web.Services2 base class; its public members
    /// have the same signatures as the plain client further down.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_GetReview_GetReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_GetReview_GetReviewPortWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public EmployeeReviews_GetReview_GetReviewPortWse() {
			// Reads the endpoint from appSettings under the same key the plain client uses, so one
			// setting redirects both classes.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReviewService.EmployeeReviews_GetReview_GetReviewPort"];
			// Only a missing key falls back; any value that is present is used as read, and
			// nothing checks that it is a valid address.
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				// Used only when the key is absent: a fixed endpoint on the local machine.
				this.Url = "http://localhost:10009/EmployeeReviews_GetReview_GetReviewPort.asmx";
			}
        }
        
		/// <summary>
		/// XmlSerializer maps the reply only if its element is named singleReview in the namespace
		/// on the return attribute; the request is wrapped in a GetReview element, with its part in
		/// the namespace on the parameter attribute.
		/// </summary>
		[return: System.Xml.Serialization.XmlElementAttribute("singleReview", Namespace = "http://EllaVio.HRSystem")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_GetReview_GetReviewPort/GetReview" +
            "", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public singleReview GetReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem")] getReview getReview) {
            // Invoke serializes the argument array into the SOAP body, posts it to Url and blocks
            // until the reply arrives; a SOAP fault comes back as an exception, not as a result.
            object[] results = this.Invoke("GetReview", new object[] {
                        getReview});
            // Slot 0 holds the deserialized return value; the cast throws if that value is of any
            // other type.
            return ((singleReview)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking; pass the returned IAsyncResult to EndGetReview to
        /// get the result, and the callback receives asyncState once the reply is in.
        /// </summary>
        public System.IAsyncResult BeginGetReview(getReview getReview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReview", new object[] {
                        getReview}, callback, asyncState);
        }
        
        public singleReview EndGetReview(System.IAsyncResult asyncResult) {
            // Waits if the call is still running, and rethrows any fault the call raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((singleReview)(results[0]));
        }
    }
    /// <summary>
    /// The same operation over the standard SoapHttpClientProtocol, without the
    /// Microsoft.Web.Services2 pipeline; the constructor, the endpoint rule and the method bodies
    /// match the class above.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_GetReview_GetReviewPortSoap", Namespace="http://Ellavio.EmployeeReviews/")]
    public class EmployeeReviews_GetReview_GetReviewPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeReviews_GetReview_GetReviewPort() {
			// Same key as the other client, so changing it moves both clients together.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetReviewService.EmployeeReviews_GetReview_GetReviewPort"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10009/EmployeeReviews_GetReview_GetReviewPort.asmx";
			}
        }
        
		[return: System.Xml.Serialization.XmlElementAttribute("singleReview", Namespace = "http://EllaVio.HRSystem")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_GetReview_GetReviewPort/GetReview" +
            "", RequestNamespace="http://Ellavio.EmployeeReviews/", ResponseNamespace="http://Ellavio.EmployeeReviews/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public singleReview GetReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem")] getReview getReview) {
            object[] results = this.Invoke("GetReview", new object[] {
                        getReview});
            return ((singleReview)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReview(getReview getReview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReview", new object[] {
                        getReview}, callback, asyncState);
        }
        
        public singleReview EndGetReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((singleReview)(results[0]));
        }
    }

    /// <summary>
    /// Request body; the Unqualified form writes ReviewID with no namespace, inside a getReview
    /// part that is itself namespaced.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public class getReview {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
    }
    
    /// <summary>
    /// One rated line of a review, sent inside the Items wrapper of singleReview.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Item {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ItemID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Weighting;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BonusItem;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rating;
        
        /// <summary>
        /// XmlSerializer sets this to true when a Rating element was read, and leaves Rating out
        /// when sending while it is false; with the flag false, a Rating of 0 means no rating
        /// rather than a rating of zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Goals;
        
        /// <summary>
        /// Per-item remarks use the same Comments type that singleReview uses for the review as a
        /// whole.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Comments Comments;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Comments {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ManagerComments;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmployeeComments;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Dates {
        
        /// <summary>
        /// StartDate has no Specified flag, so it is always written when serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime StartDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime CompletedDate;
        
        /// <summary>
        /// When this is false the CompletedDate element was absent and the field stays at
        /// DateTime.MinValue, so check the flag before showing the date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletedDateSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Employee {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Status {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int StatusID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatusText;
    }
    
    /// <summary>
    /// Root of the reply; a nested reference such as Status or Dates stays null when its element is
    /// missing from the reply.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class singleReview {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReviewID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Status Status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Employee Employee;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dates Dates;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BonusReview;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Comments Comments;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OverallRating;
        
        /// <summary>
        /// Same rule as RatingSpecified: false means no OverallRating element was present, and the
        /// decimal stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverallRatingSpecified;
        
        /// <summary>
        /// Serialized as an Items wrapper that holds one Item element per entry; if the wrapper is
        /// absent, the field stays null rather than holding an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Item[] Items;
    }
}
