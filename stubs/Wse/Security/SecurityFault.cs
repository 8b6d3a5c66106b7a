// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the WS-Security
// faults, sent back to the client as SOAP faults whose faultcode is the fault's code.
using System;
using System.Web.Services.Protocols;
using System.Xml;

namespace Microsoft.Web.Services2.Security
{
	/// <summary>
	/// A WS-Security fault (OASIS WS-Security 1.0, section 12). Thrown while the Security header
	/// is processed, it reaches the client as a SOAP fault with <see cref="SoapException.Code"/>
	/// as its faultcode.
	/// </summary>
	public class SecurityFault : SoapHeaderException
	{
		/// <summary>wsse:InvalidSecurityToken: an invalid security token was provided.</summary>
		public static readonly XmlQualifiedName InvalidSecurityTokenCode = new XmlQualifiedName("InvalidSecurityToken", WSSecurity.NamespaceURI);

		/// <summary>wsse:FailedAuthentication: the security token could not be authenticated or authorized.</summary>
		public static readonly XmlQualifiedName FailedAuthenticationCode = new XmlQualifiedName("FailedAuthentication", WSSecurity.NamespaceURI);

		public SecurityFault(string message, XmlQualifiedName code, Exception innerException)
			: base(message, code, innerException)
		{
		}

		public SecurityFault(string message, XmlQualifiedName code)
			: base(message, code)
		{
		}
	}
}
