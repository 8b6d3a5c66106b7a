// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: how a UsernameToken
// sends its password.
namespace Microsoft.Web.Services2.Security.Tokens
{
	/// <summary>
	/// How the password of a <see cref="UsernameToken"/> is sent.
	/// </summary>
	public enum PasswordOption
	{
		/// <summary>No password is sent.</summary>
		SendNone,
		/// <summary>The password is sent in clear text (PasswordText).</summary>
		SendPlainText
	}
}
