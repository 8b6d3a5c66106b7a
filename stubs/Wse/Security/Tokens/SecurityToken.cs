// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the base of the
// security tokens a SOAP message carries in its WS-Security header.
using System.Xml;

namespace Microsoft.Web.Services2.Security.Tokens
{
	/// <summary>
	/// A security token carried in the wsse:Security header of a SOAP message.
	/// </summary>
	public abstract class SecurityToken
	{
		/// <summary>
		/// Writes the token as the XML element that goes into the wsse:Security header.
		/// </summary>
		internal abstract XmlElement GetXml(XmlDocument document);
	}
}
