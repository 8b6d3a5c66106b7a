// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the WS-Security
// header of a SOAP context.
using Microsoft.Web.Services2.Security.Tokens;

namespace Microsoft.Web.Services2.Security
{
	/// <summary>
	/// The wsse:Security header of a message: the tokens to send with a request, or the tokens a
	/// received request carried and that were accepted.
	/// </summary>
	public class Security
	{
		SecurityTokenCollection tokens = new SecurityTokenCollection();

		internal Security()
		{
		}

		/// <summary>The security tokens.</summary>
		public SecurityTokenCollection Tokens
		{
			get { return tokens; }
		}
	}
}
