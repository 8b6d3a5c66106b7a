/*
 * Defines SOAP client proxies and XML-serializable request types for an employee-change service
 * and a role-change service, plus a helper that forwards an incoming XLANG message to either one.
 * A publish call reads a "user,password" text from the auth token XML and takes the message's
 * first part as an XmlDocument. It then rebuilds the typed request from that document's outer XML
 * through a helper class, attaches a UsernameToken to the WSE proxy and invokes the service
 * method. Each proxy reads its service URL from appSettings, with a fixed fallback. The helper
 * keeps no state between calls: each call builds its own proxy and serializer.
 */
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
using SecurityUtility.EmployeeChange;
using SecurityUtility.RoleChange;

namespace SecurityUtility.EmployeeChange {
    
    /// <summary>
    /// Kind of change to the employee record; XmlSerializer writes each member by its name, so
    /// renaming a member changes the value sent to the service.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public enum EmployeeChangeRequestOperation {
        
        Added,
        
        Updated,
        
        Deleted,
    }
    
    /// <summary>
    /// Per-system action inside a request; Add or Remove is sent as text in the same way.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public enum EmployeeChangeRequestSystemOperation {
        
        Add,
        
        Remove,
    }
    
    /// <summary>
    /// Proxy used by SecurityHelper. Deriving from the WSE client protocol gives it
    /// RequestSoapContext, where the security token is attached before the call.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeChangeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public EmployeeChangeServiceWse() {
            // When the appSettings key is present its value becomes the URL; only a missing key
            // falls back to the built-in default below.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["SecurityUtility.EmployeeChange.EmployeeChangeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting+"");
            }
            else {
                this.Url = "http://localhost:10003/EmployeeChangeService.asmx";
            }
        }
        
        /// <summary>
        /// Document/literal wrapped: the body is an EmployeeChange element with EmployeeDetails as
        /// its child. The void return means the call either completes or throws a SoapException
        /// when the service replies with a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/EmployeeChangeService/EmployeeChange", RequestNamespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EmployeeChange(EmployeeChangeRequest EmployeeDetails) {
            this.Invoke("EmployeeChange", new object[] {
                        EmployeeDetails});
        }
        
        /// <summary>
        /// Asynchronous form; the IAsyncResult it returns must be passed to EndEmployeeChange,
        /// which finishes the call and rethrows any failure.
        /// </summary>
        public System.IAsyncResult BeginEmployeeChange(EmployeeChangeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EmployeeChange", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public void EndEmployeeChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Same contract as the WSE proxy but built on the plain SOAP client, which offers no
    /// RequestSoapContext for attaching tokens the way SecurityHelper does.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmployeeChangeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EmployeeChangeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["SecurityUtility.EmployeeChange.EmployeeChangeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting+"");
            }
            else {
                this.Url = "http://localhost:10003/EmployeeChangeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/EmployeeChangeService/EmployeeChange", RequestNamespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EmployeeChange(EmployeeChangeRequest EmployeeDetails) {
            this.Invoke("EmployeeChange", new object[] {
                        EmployeeDetails});
        }
        
        public System.IAsyncResult BeginEmployeeChange(EmployeeChangeRequest EmployeeDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EmployeeChange", new object[] {
                        EmployeeDetails}, callback, asyncState);
        }
        
        public void EndEmployeeChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Root request body for EmployeeChange; public fields are serialized in declaration order as
    /// elements in the service namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", IsNullable=false)]
    public class EmployeeChangeRequest {
        
        public int ID;
        
        /// <summary>
        /// Left unset, this holds the enum default, Added.
        /// </summary>
        public EmployeeChangeRequestOperation Operation;
        
        public string FirstName;
        
        public string MiddleName;
        
        public string LastName;
        
        public string SSN;
        
        /// <summary>
        /// Written as xs:date, so only the date part is sent and any time of day is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        public EmployeeChangeRequestAddress Address;
        
        public EmployeeChangeRequestContactInfo ContactInfo;
        
        /// <summary>
        /// Each array entry becomes a System element inside a RequestedSystems element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public EmployeeChangeRequestSystem[] RequestedSystems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestAddress {
        
        public string StreetAddress;
        
        public string City;
        
        public string State;
        
        public string Zip;
    }
    
    /// <summary>
    /// One system the employee is to be added to or removed from, identified by its numeric ID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestSystem {
        
        public int ID;
        
        public EmployeeChangeRequestSystemOperation Operation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestContactInfo {
        
        public string Email;
        
        public string BusinessPhone;
        
        public string HomePhone;
        
        public string MobilePhone;
    }
}

namespace SecurityUtility.RoleChange {
    
    /// <summary>
    /// Whether a role on a system is granted or revoked; an Operation field left unset serializes
    /// as Granted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public enum RoleChangeRequestSystemRoleOperation {
        
        Granted,
        
        Revoked,
    }
    
    /// <summary>
    /// WSE proxy for RoleChange, configured from its own appSettings key with the same fallback
    /// pattern as the employee proxy.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RoleChangeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        public RoleChangeServiceWse() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["SecurityUtility.RoleChange.RoleChangeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting+"");
            }
            else {
                this.Url = "http://localhost:10003/RoleChangeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/RoleChangeService/RoleChange", RequestNamespace="http://EllaVio.com/SecuritySystem/RoleChangeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/RoleChangeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RoleChange(RoleChangeRequest RolesDetails) {
            this.Invoke("RoleChange", new object[] {
                        RolesDetails});
        }
        
        public System.IAsyncResult BeginRoleChange(RoleChangeRequest RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RoleChange", new object[] {
                        RolesDetails}, callback, asyncState);
        }
        
        public void EndRoleChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Plain SOAP proxy for RoleChange, with no RequestSoapContext for security tokens.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RoleChangeServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RoleChangeService() {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["SecurityUtility.RoleChange.RoleChangeService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting+"");
            }
            else {
                this.Url = "http://localhost:10003/RoleChangeService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/RoleChangeService/RoleChange", RequestNamespace="http://EllaVio.com/SecuritySystem/RoleChangeService", ResponseNamespace="http://EllaVio.com/SecuritySystem/RoleChangeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RoleChange(RoleChangeRequest RolesDetails) {
            this.Invoke("RoleChange", new object[] {
                        RolesDetails});
        }
        
        public System.IAsyncResult BeginRoleChange(RoleChangeRequest RolesDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RoleChange", new object[] {
                        RolesDetails}, callback, asyncState);
        }
        
        public void EndRoleChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Root body for RoleChange: the employee ID plus, per system, the roles to change, nested as
    /// Systems/System/SystemRoles/Role elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService", IsNullable=false)]
    public class RoleChangeRequest {
        
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public RoleChangeRequestSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequestSystem {
        
        public int ID;
        
        /// <summary>
        /// Each role entry is written as a Role element under SystemRoles.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public RoleChangeRequestSystemRole[] SystemRoles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequestSystemRole {
        
        public int ID;
        
        public RoleChangeRequestSystemRoleOperation Operation;
    }
}

namespace SecurityUtility {

    /// <summary>
    /// Entry point for forwarding messages; it holds no fields, and being Serializable lets an
    /// instance be serialized along with the object that holds it.
    /// </summary>
    [Serializable]
    public class SecurityHelper
    {
        public SecurityHelper()
        {

        }

        /// <summary>
        /// Returns the null assigned below in every case. A normal return means the service call
        /// returned, and any failure in parsing, deserialization or the SOAP call surfaces as an
        /// exception.
        /// </summary>
        public System.Xml.XmlDocument PublishEmployeeChange(string authToken, Microsoft.XLANGs.BaseTypes.XLANGMessage inputMsg)
        {
            string op = "PublishEmployeeChange";
            // The token is parsed before the message is checked, so a malformed token throws even
            // when the message has no parts.
            string uAndP = GetTokenInfo(authToken);

            System.Xml.XmlDocument ret = null;

            //Convert the XLANGMessage to XmlDocument
            System.Xml.XmlDocument xDoc = ConvertXLANGMessage(inputMsg);

            //Call the web service
            string[] userAndPass = uAndP.Split(new char[] { ',' });
            // Token text "svc , pw1" splits to ["svc ", " pw1"] and trims to user "svc" and
            // password "pw1". Text without a comma leaves one piece, so indexing [1] throws
            // IndexOutOfRangeException. Pieces after a second comma are ignored.
            string user = userAndPass[0].Trim();
            string password = userAndPass[1].Trim();

            // A message with no parts yields null here, and the service is not called.
            if (xDoc != null)
            {
                EmployeeChangeServiceWse service = new EmployeeChangeServiceWse();

                EmployeeChangeHelper theHelper = new EmployeeChangeHelper();
                // The XmlDocument is turned back into text so XmlSerializer can rebuild the typed
                // request. Its root must be EmployeeChangeRequest in the employee-change
                // namespace, or Deserialize throws InvalidOperationException.
                System.IO.StringReader sr = new System.IO.StringReader(xDoc.OuterXml);
                theHelper.ReadFromXml(sr);

                EmployeeChangeRequest theMessage = theHelper.Message;

                // The username token goes into the request's WS-Security header. It has to be
                // added to RequestSoapContext before EmployeeChange is invoked, so that it is part
                // of that outgoing message.
                Microsoft.Web.Services2.Security.Tokens.SecurityToken uToken = new Microsoft.Web.Services2.Security.Tokens.UsernameToken(user,password,Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText);
                service.RequestSoapContext.Security.Tokens.Add(uToken);

                service.EmployeeChange(theMessage);
            }

            return ret;
        }

        /// <summary>
        /// Same flow and order as PublishEmployeeChange, using the role proxy and
        /// RolesChangeHelper; it likewise always returns null.
        /// </summary>
        public System.Xml.XmlDocument PublishRolesChange(string authToken, Microsoft.XLANGs.BaseTypes.XLANGMessage inputMsg)
        {
            string op = "PublishRolesChange";
            string uAndP = GetTokenInfo(authToken);

            System.Xml.XmlDocument ret = null;

            //Convert the XLANGMessage to XmlDocument
            System.Xml.XmlDocument xDoc = ConvertXLANGMessage(inputMsg);

            //Call the webservice
            string[] userAndPass = uAndP.Split(new char[] { ',' });
            string user = userAndPass[0].Trim();
            string password = userAndPass[1].Trim();

            if (xDoc != null)
            {
                RoleChangeServiceWse service = new RoleChangeServiceWse();
                
                RolesChangeHelper theHelper = new RolesChangeHelper();
                System.IO.StringReader sr = new System.IO.StringReader(xDoc.OuterXml);
                // Rebuilds a RoleChangeRequest, so the input's root must be RoleChangeRequest in
                // the role-change namespace.
                theHelper.ReadFromXml(sr);

                RoleChangeRequest theMessage = theHelper.Message;

                Microsoft.Web.Services2.Security.Tokens.SecurityToken uToken = new Microsoft.Web.Services2.Security.Tokens.UsernameToken(user, password, Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText);
                service.RequestSoapContext.Security.Tokens.Add(uToken);

                service.RoleChange(theMessage);
            }

            return ret;
        }

        /// <summary>
        /// Returns the message's first part loaded as an XmlDocument, or null when the message has
        /// no parts; any later parts are ignored.
        /// </summary>
        private System.Xml.XmlDocument ConvertXLANGMessage(Microsoft.XLANGs.BaseTypes.XLANGMessage message)
        {
            System.Xml.XmlDocument doc = null;

            int partCount = message.Count;

            if (partCount > 0)
            {
                Microsoft.XLANGs.BaseTypes.XLANGPart messagePart = message[0];

                doc = (System.Xml.XmlDocument)messagePart.RetrieveAs(typeof(System.Xml.XmlDocument));
            }

            return doc;
        }

        /// <summary>
        /// Extracts the text of a string element from the token XML; both publish methods expect it
        /// to read "user,password".
        /// </summary>
        private string GetTokenInfo(string token)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities referenced by the
            // token document.
            doc.XmlResolver = null;
            doc.LoadXml(token);
            // The XPath picks the first element, in document order, that has no namespace and
            // whose local name is "string" in any letter case. translate lowercases the letters S,
            // T, R, I, N and G before comparing. For <String>svc,pw1</String> it yields "svc,pw1".
            // If nothing matches, SelectSingleNode returns null and reading InnerXml throws
            // NullReferenceException. InnerXml keeps child markup and escapes such as &amp; as
            // written.
            string tStr = doc.SelectSingleNode("//*[namespace-uri()='' and translate(local-name(),'STRING','string')='string']").InnerXml;

            return tStr;
        }

        /// <summary>
        /// Contract shared by both helpers: read a request from text into Message, or write Message
        /// out as text.
        /// </summary>
        public interface IXmlSerializationHelper
        {
            string OutputXml(System.IO.TextWriter writer);
            void ReadFromXml(System.IO.TextReader reader);
        }

        public class EmployeeChangeHelper : IXmlSerializationHelper
        {
            private EmployeeChangeRequest _message;

            /// <summary>
            /// Serializes Message to the writer and returns writer.ToString(), which gives the XML
            /// only when the writer is a StringWriter. The writer is closed afterwards, so the
            /// caller cannot write to it again.
            /// </summary>
            public string OutputXml(System.IO.TextWriter writer)
            {
                System.Xml.Serialization.XmlSerializer sz = new System.Xml.Serialization.XmlSerializer(typeof(EmployeeChangeRequest));
                sz.Serialize(writer, _message);

                string x = writer.ToString();
                writer.Close();

                return x;
            }

            /// <summary>
            /// Replaces Message with the deserialized request and closes the reader, so each reader
            /// serves a single call.
            /// </summary>
            public void ReadFromXml(System.IO.TextReader reader)
            {
                System.Xml.Serialization.XmlSerializer sz = new System.Xml.Serialization.XmlSerializer(typeof(EmployeeChangeRequest));

                this.Message = (EmployeeChangeRequest)sz.Deserialize(reader);

                reader.Close();
            }

            /// <summary>
            /// Null until ReadFromXml runs or a value is assigned.
            /// </summary>
            public EmployeeChangeRequest Message
            {
                get { return _message; }
                set { _message = value; }
            }
        }

        /// <summary>
        /// Role-change counterpart of EmployeeChangeHelper, with the same read, write and close
        /// behavior.
        /// </summary>
        public class RolesChangeHelper : IXmlSerializationHelper
        {
            private RoleChangeRequest _message;

            public string OutputXml(System.IO.TextWriter writer)
            {
                System.Xml.Serialization.XmlSerializer sz = new System.Xml.Serialization.XmlSerializer(typeof(RoleChangeRequest));
                sz.Serialize(writer, _message);

                string x = writer.ToString();
                writer.Close();

                return x;
            }

            /// <summary>
            /// Replaces Message with a deserialized RoleChangeRequest, then closes the reader.
            /// </summary>
            public void ReadFromXml(System.IO.TextReader reader)
            {
                System.Xml.Serialization.XmlSerializer sz = new System.Xml.Serialization.XmlSerializer(typeof(RoleChangeRequest));

                this.Message = (RoleChangeRequest)sz.Deserialize(reader);

                reader.Close();
            }

            public RoleChangeRequest Message
            {
                get { return _message; }
                set { _message = value; }
            }
        }
    }
}
