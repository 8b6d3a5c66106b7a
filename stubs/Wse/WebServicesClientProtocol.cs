// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the base of the
// client proxies, which sends the UsernameTokens of its RequestSoapContext in a wsse:Security
// header.
using System.Collections;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace Microsoft.Web.Services2
{
	/// <summary>
	/// A SOAP client proxy that adds a WS-Security header with the tokens of
	/// <see cref="RequestSoapContext"/> to each request it sends (Invoke and BeginInvoke alike).
	/// </summary>
	/// <remarks>
	/// Mono 6.8's SoapHttpClientProtocol (the .NET reference source) serializes every request,
	/// synchronous or not, through the XmlWriter of GetWriterForMessage; the writer returned here
	/// puts the Security header in as the envelope is written. Without tokens the base writer
	/// is used and the request goes out untouched.
	/// </remarks>
	public class WebServicesClientProtocol : SoapHttpClientProtocol
	{
		SoapContext requestSoapContext = new SoapContext();

		public WebServicesClientProtocol()
		{
		}

		/// <summary>The context of the requests this proxy sends: add tokens to its Security.</summary>
		public SoapContext RequestSoapContext
		{
			get { return requestSoapContext; }
		}

		protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
		{
			ArrayList tokens = new ArrayList();
			foreach (SecurityToken token in requestSoapContext.Security.Tokens)
				tokens.Add(token);
			if (tokens.Count == 0)
				return base.GetWriterForMessage(message, bufferSize);

			// As the base writer, with the header added.
			if (bufferSize < 512)
				bufferSize = 512;
			Encoding encoding = RequestEncoding != null ? RequestEncoding : new UTF8Encoding(false);
			return new SecurityHeaderWriter(new StreamWriter(message.Stream, encoding, bufferSize), tokens);
		}
	}

	/// <summary>
	/// Writes a SOAP envelope with a wsse:Security header (mustUnderstand) holding the tokens:
	/// first in the soap:Header, which is written before the soap:Body if the envelope has none.
	/// </summary>
	internal class SecurityHeaderWriter : XmlTextWriter
	{
		IList tokens;
		bool rootWritten;
		bool headerWritten;
		string envelopeNamespace;

		public SecurityHeaderWriter(TextWriter writer, IList tokens)
			: base(writer)
		{
			this.tokens = tokens;
		}

		public override void WriteStartElement(string prefix, string localName, string ns)
		{
			if (!rootWritten)
			{
				rootWritten = true;
				envelopeNamespace = ns;
			}
			else if (!headerWritten && ns == envelopeNamespace)
			{
				if (localName == "Header")
				{
					headerWritten = true;
					base.WriteStartElement(prefix, localName, ns);
					WriteSecurity(prefix, ns);
					return;
				}
				if (localName == "Body")
				{
					headerWritten = true;
					base.WriteStartElement(prefix, "Header", ns);
					WriteSecurity(prefix, ns);
					base.WriteEndElement();
				}
			}
			base.WriteStartElement(prefix, localName, ns);
		}

		void WriteSecurity(string soapPrefix, string soapNamespace)
		{
			base.WriteStartElement(WSSecurity.Prefix, "Security", WSSecurity.NamespaceURI);
			WriteAttributeString(soapPrefix, "mustUnderstand", soapNamespace, soapNamespace == WSSecurity.Soap12NamespaceURI ? "true" : "1");
			XmlDocument document = new XmlDocument();
			foreach (SecurityToken token in tokens)
				token.GetXml(document).WriteTo(this);
			base.WriteEndElement();
		}
	}
}
