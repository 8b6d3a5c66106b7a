// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the names of the
// OASIS WS-Security 1.0 header and UsernameToken profile, and reading tokens out of a SOAP
// envelope.
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Microsoft.Web.Services2.Security.Tokens;

namespace Microsoft.Web.Services2.Security
{
	/// <summary>
	/// Names of the WS-Security header, and reading it from a SOAP envelope.
	/// </summary>
	internal sealed class WSSecurity
	{
		/// <summary>The wsse namespace (WS-Security 1.0 secext).</summary>
		public const string NamespaceURI = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		public const string Prefix = "wsse";
		public const string PasswordTextType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";

		public const string SoapNamespaceURI = "http://schemas.xmlsoap.org/soap/envelope/";
		public const string Soap12NamespaceURI = "http://www.w3.org/2003/05/soap-envelope";

		WSSecurity()
		{
		}

		/// <summary>
		/// Reads the UsernameTokens of the wsse:Security headers of an envelope. An envelope
		/// without such a header gives an empty list.
		/// </summary>
		public static ArrayList ReadUsernameTokens(byte[] envelope)
		{
			ArrayList tokens = new ArrayList();
			XmlDocument document = new XmlDocument();
			document.PreserveWhitespace = true;
			document.Load(new MemoryStream(envelope, false));

			XmlElement root = document.DocumentElement;
			XmlElement header = FirstChild(root, "Header", root.NamespaceURI);
			if (header == null)
				return tokens;
			foreach (XmlNode node in header.ChildNodes)
			{
				XmlElement security = node as XmlElement;
				if (security == null || security.LocalName != "Security" || security.NamespaceURI != NamespaceURI)
					continue;
				foreach (XmlNode child in security.ChildNodes)
				{
					XmlElement element = child as XmlElement;
					if (element != null && element.LocalName == "UsernameToken" && element.NamespaceURI == NamespaceURI)
						tokens.Add(UsernameToken.FromXml(element));
				}
			}
			return tokens;
		}

		/// <summary>
		/// The first child element of the given name, or the first child element at all when
		/// localName is null.
		/// </summary>
		public static XmlElement FirstChild(XmlElement parent, string localName, string namespaceURI)
		{
			foreach (XmlNode node in parent.ChildNodes)
			{
				XmlElement element = node as XmlElement;
				if (element == null)
					continue;
				if (localName == null || (element.LocalName == localName && element.NamespaceURI == namespaceURI))
					return element;
			}
			return null;
		}
	}
}
