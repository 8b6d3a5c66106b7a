/*
 * Publishes seven SOAP operations as ASP.NET web service endpoints. Each one is a sealed class
 * deriving from the BizTalk ServerProxy with a single web method that passes its deserialized
 * request part to the inherited Invoke. Invoke receives the operation name, the input value with
 * its ParamInfo, the expected output ParamInfo (null for the two void operations) and an
 * assembly-qualified message type name. The request/response operations then cast results[0] to
 * their return type. BonusPaid, ProcessReview, RateReview and SalaryUpdated first read username
 * tokens from the Microsoft.Web.Services2 request context and pass a "username,password" string as
 * the final Invoke argument. No state is shared between the classes, because every call works only
 * on its own locals.
 */
namespace EmployeeReviews {
    
    
    /// <summary>
    /// The binding and service attributes fix the WSDL binding name and target namespace for the
    /// BonusPaid endpoint, and callers bind to these strings. Renaming the class or editing these
    /// values changes the published contract even if the method body stays the same.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_BonusPaid_WSBonusPaidPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_BonusPaid_WSBonusPaidPort")]
    public sealed class EmployeeReviews_BonusPaid_WSBonusPaidPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        /// <summary>
        /// The SOAPAction string routes the incoming request to this method. Literal/Wrapped means
        /// the body carries a wrapper element around the BonusNotification element named on the
        /// parameter. With OneWay=false the caller still receives an empty SOAP response even
        /// though the method returns void.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_BonusPaid_WSBonusPaidPort/BonusPaid" +
            "", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        public void BonusPaid([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.BonusPaidMessage", ElementName="BonusNotification")] EmployeeReviews.XsdTypes1.BonusNotification part) {
            // Empty strings are the fallback when no tokens arrive, which makes the principal a
            // lone comma: "" and "" joined give ",".
            string username = "";
            string password = "";
            // Only a null token collection is guarded against here. An empty collection simply
            // skips the loop and leaves both values empty.
            if ((Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                // A foreach with an explicit element type casts every token, so a security token
                // that is not a UsernameToken throws InvalidCastException. When several username
                // tokens are present, each pass overwrites the previous values and the last token
                // wins.
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken wsToken in Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    // The username must be a decimal integer. int.Parse with the invariant culture
                    // throws FormatException for "abc" and OverflowException beyond Int32 range,
                    // so the request fails before Invoke runs. Round-tripping through int also
                    // normalises the text: " +007" parses to 7 and becomes "7", so surrounding
                    // spaces, a plus sign and leading zeros disappear.
                    int id = int.Parse(wsToken.Username, System.Globalization.CultureInfo.InvariantCulture);
                    username = id.ToString();
                    password = wsToken.Password;
                }
            }
            // Worked example: a token with username "0042" and password "pw" gives "42,pw". The
            // password is inserted as-is, so any comma it contains stays after the first
            // separator.
            string principal = string.Format("{0},{1}", username, password);
            // The header response holders start null and are passed by ref so that Invoke can
            // assign them.
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The input values and input ParamInfo arrays are parallel: the single ParamInfo
            // describes the value at the same index by its CLR type and the name "part". The
            // output ParamInfo is null because the operation returns nothing. The boolean passed
            // here is true, where the three operations that return a value pass false in that
            // position, and the principal is appended as the last argument.
            object[] results = Invoke("BonusPaid", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes1.BonusNotification), "part")}, null, 0, "EmployeeReviews.BonusPaidMessage, EmployeeReviews, Version=1.0.0.0, Culture=neut" +
                    "ral, PublicKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, true, false, principal);
        }
    }
    
    /// <summary>
    /// The GetReview endpoint reads no security tokens, so its Invoke call carries no principal
    /// argument.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_GetReview_GetReviewPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_GetReview_GetReviewPort")]
    public sealed class EmployeeReviews_GetReview_GetReviewPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        /// <summary>
        /// The request element getReview and the returned element singleReview sit in different XML
        /// namespaces. Both names come from the XmlElement attributes on the parameter and the
        /// return value, not from the CLR type names, so changing those attributes changes what is
        /// on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_GetReview_GetReviewPort/GetReview" +
            "", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="singleReview")]
        public EmployeeReviews.XsdTypes4.singleReview GetReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem", ElementName="getReview")] EmployeeReviews.XsdTypes1.getReview part) {
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The output ParamInfo names singleReview, which is the same type the result is cast
            // to below. The two must change together, or the cast will fail at run time.
            object[] results = Invoke("GetReview", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes1.getReview), "part")}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes4.singleReview), "part")}, 0, "EmployeeReviews.getReview, EmployeeReviews, Version=1.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, false, false);
            // Only the first entry of results is read. An entry of another type makes the cast
            // throw InvalidCastException, while a null entry is returned to the caller as null.
            return ((EmployeeReviews.XsdTypes4.singleReview)(results[0]));
        }
    }
    
    /// <summary>
    /// The GetReviews endpoint takes its request and response types from XsdTypes2 and, like
    /// GetReview, passes no principal.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_GetReviews_WSGetReviewsPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_GetReviews_WSGetReviewsPort")]
    public sealed class EmployeeReviews_GetReviews_WSGetReviewsPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_GetReviews_WSGetReviewsPort/GetRev" +
            "iews", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.listOfReviews", ElementName="listOfReviews")]
        public EmployeeReviews.XsdTypes2.listOfReviews GetReviews([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.com/HRSystem", ElementName="getReviews")] EmployeeReviews.XsdTypes2.getReviews part) {
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // This call follows the same pattern as GetReview but pairs a getReviews input with a
            // listOfReviews output. The message type name string is kept separately from the
            // ParamInfo types, so editing one does not update the other.
            object[] results = Invoke("GetReviews", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes2.getReviews), "part")}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes2.listOfReviews), "part")}, 0, "EmployeeReviews.getReviews, EmployeeReviews, Version=1.0.0.0, Culture=neutral, Pu" +
                    "blicKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, false, false);
            // The listOfReviews cast must agree with the output ParamInfo above, in the same way
            // as in GetReview.
            return ((EmployeeReviews.XsdTypes2.listOfReviews)(results[0]));
        }
    }
    
    /// <summary>
    /// The ProcessReview endpoint is the first one here that combines token extraction with a typed
    /// response, so both the principal and the results cast apply to it.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_ProcessReview_ProcessReviewPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_ProcessReview_ProcessReviewPort")]
    public sealed class EmployeeReviews_ProcessReview_ProcessReviewPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_ProcessReview_ProcessReviewPort/Pro" +
            "cessReview", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reviewConfirmation")]
        public EmployeeReviews.XsdTypes3.reviewConfirmation ProcessReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="processReview")] EmployeeReviews.XsdTypes1.processReview part) {
            // Token handling matches BonusPaid: missing tokens give ",", the last username token
            // wins, and a username that is not an integer ends the request with an exception.
            string username = "";
            string password = "";
            if ((Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken wsToken in Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    int id = int.Parse(wsToken.Username, System.Globalization.CultureInfo.InvariantCulture);
                    username = id.ToString();
                    password = wsToken.Password;
                }
            }
            string principal = string.Format("{0},{1}", username, password);
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The principal is passed after the two false flags, and the output ParamInfo names
            // reviewConfirmation, which matches the cast below.
            object[] results = Invoke("ProcessReview", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes1.processReview), "part")}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes3.reviewConfirmation), "part")}, 0, "EmployeeReviews.processReview, EmployeeReviews, Version=1.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, false, false, principal);
            // The response is cast to reviewConfirmation, the same type that RateReview and
            // SaveReview return.
            return ((EmployeeReviews.XsdTypes3.reviewConfirmation)(results[0]));
        }
    }
    
    /// <summary>
    /// The RateReview endpoint takes a rateReview element from its own XML namespace and answers
    /// with the shared reviewConfirmation element.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_RateReview_RateReviewPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_RateReview_RateReviewPort")]
    public sealed class EmployeeReviews_RateReview_RateReviewPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_RateReview_RateReviewPort/RateRevie" +
            "w", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reviewConfirmation")]
        public EmployeeReviews.XsdTypes3.reviewConfirmation RateReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.rateReview", ElementName="rateReview")] EmployeeReviews.XsdTypes1.rateReview part) {
            string username = "";
            string password = "";
            // Token reading follows the same rules as the other token-handling methods, so the
            // request fails here, before Invoke, if the username is not numeric.
            if ((Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken wsToken in Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    int id = int.Parse(wsToken.Username, System.Globalization.CultureInfo.InvariantCulture);
                    username = id.ToString();
                    password = wsToken.Password;
                }
            }
            string principal = string.Format("{0},{1}", username, password);
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The principal is built from the last username token and passed as the final
            // argument. The output ParamInfo and the cast below both use reviewConfirmation.
            object[] results = Invoke("RateReview", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes1.rateReview), "part")}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes3.reviewConfirmation), "part")}, 0, "EmployeeReviews.rateReview, EmployeeReviews, Version=1.0.0.0, Culture=neutral, Pub" +
                    "licKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, false, false, principal);
            // The first and only result entry is cast to reviewConfirmation, so a different result
            // type throws at this point.
            return ((EmployeeReviews.XsdTypes3.reviewConfirmation)(results[0]));
        }
    }
    
    /// <summary>
    /// The SalaryUpdated endpoint is void like BonusPaid and takes an UpdateNotification element in
    /// its own namespace.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort")]
    public sealed class EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort/" +
            "SalaryUpdated", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        public void SalaryUpdated([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EmployeeReviews.SalaryUpdated", ElementName="UpdateNotification")] EmployeeReviews.XsdTypes2.UpdateNotification part) {
            string username = "";
            string password = "";
            // An empty or null token collection leaves the principal as ","; otherwise the last
            // username token supplies both parts.
            if ((Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null)) {
                foreach (Microsoft.Web.Services2.Security.Tokens.UsernameToken wsToken in Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens) {
                    int id = int.Parse(wsToken.Username, System.Globalization.CultureInfo.InvariantCulture);
                    username = id.ToString();
                    password = wsToken.Password;
                }
            }
            string principal = string.Format("{0},{1}", username, password);
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // As in BonusPaid, the output ParamInfo is null and the flag is true for this void
            // operation. The message type string names SalaryUpdatedMessage rather than the
            // UpdateNotification CLR type.
            object[] results = Invoke("SalaryUpdated", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes2.UpdateNotification), "part")}, null, 0, "EmployeeReviews.SalaryUpdatedMessage, EmployeeReviews, Version=1.0.0.0, Culture=" +
                    "neutral, PublicKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, true, false, principal);
        }
    }
    
    /// <summary>
    /// The SaveReview endpoint reads no tokens, and it returns the same reviewConfirmation element
    /// as ProcessReview and RateReview.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeReviews_SaveReview_SaveReviewPort", Namespace="http://Ellavio.EmployeeReviews/")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://Ellavio.EmployeeReviews/", Description="BizTalk assembly \"EmployeeReviews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.", Name="EmployeeReviews_SaveReview_SaveReviewPort")]
    public sealed class EmployeeReviews_SaveReview_SaveReviewPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.EmployeeReviews/EmployeeReviews_SaveReview_SaveReviewPort/SaveRevi" +
            "ew", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="reviewConfirmation")]
        public EmployeeReviews.XsdTypes3.reviewConfirmation SaveReview([System.Xml.Serialization.XmlElementAttribute(Namespace="http://EllaVio.HRSystem", ElementName="saveReview")] EmployeeReviews.XsdTypes2.saveReview part) {
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The message type name here is saveReviewType while the ParamInfo uses the CLR type
            // saveReview. The two strings are independent, so each must be kept in step with its
            // own target.
            object[] results = Invoke("SaveReview", new object[] {
                        part}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes2.saveReview), "part")}, new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] {
                            new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(EmployeeReviews.XsdTypes3.reviewConfirmation), "part")}, 0, "EmployeeReviews.saveReviewType, EmployeeReviews, Version=1.0.0.0, Culture=neut" +
                    "ral, PublicKeyToken=ff741913caceba2a", null, null, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, false, false);
            // The result is cast to reviewConfirmation to match the output ParamInfo, and a null
            // entry comes back to the caller as null.
            return ((EmployeeReviews.XsdTypes3.reviewConfirmation)(results[0]));
        }
    }
}
