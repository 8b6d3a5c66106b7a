// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the WS-Security
// context of a SOAP message, on the client (a proxy's request) and on the server (the request
// being processed).
using System.Web;
using SecurityHeader = Microsoft.Web.Services2.Security.Security;

namespace Microsoft.Web.Services2
{
	/// <summary>
	/// The context of a SOAP message: its wsse:Security header.
	/// </summary>
	public class SoapContext
	{
		SecurityHeader security = new SecurityHeader();

		internal SoapContext()
		{
		}

		/// <summary>The Security header: the tokens sent, or received and accepted.</summary>
		public SecurityHeader Security
		{
			get { return security; }
		}
	}

	/// <summary>
	/// The context of the request that the web service is processing.
	/// </summary>
	public sealed class RequestSoapContext
	{
		const string ItemKey = "Microsoft.Web.Services2.RequestSoapContext";

		RequestSoapContext()
		{
		}

		/// <summary>
		/// On the server, the context of the request being processed, holding the tokens that
		/// <see cref="WebServicesExtension"/> accepted (none if the request had no Security
		/// header). Null outside an HTTP request.
		/// </summary>
		public static SoapContext Current
		{
			get
			{
				HttpContext http = HttpContext.Current;
				if (http == null)
					return null;
				SoapContext context = http.Items[ItemKey] as SoapContext;
				if (context == null)
				{
					context = new SoapContext();
					http.Items[ItemKey] = context;
				}
				return context;
			}
		}
	}
}
