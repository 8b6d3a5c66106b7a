// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the manager that
// authenticates received UsernameTokens. WSE's base class logged the user on to Windows; this
// one checks user@domain and the password against the directory named in appSettings
// (ADConnectionString, ADDomain) with an LDAP simple bind.
using System;
using System.Configuration;
using System.DirectoryServices;
using System.Text;

namespace Microsoft.Web.Services2.Security.Tokens
{
	/// <summary>
	/// Authenticates UsernameTokens: <see cref="AuthenticateToken"/> returns the password the
	/// token must carry. Sites name a subclass in their configuration (securityTokenManager for
	/// wsse:UsernameToken).
	/// </summary>
	public class UsernameTokenManager
	{
		const string FailedMessage = "The security token could not be authenticated or authorized";

		public UsernameTokenManager()
		{
		}

		/// <summary>For the extension: the password that the manager expects for the token.</summary>
		internal string Authenticate(UsernameToken token)
		{
			return AuthenticateToken(token);
		}

		/// <summary>
		/// Returns the password the token must carry. The base finds the directory entry whose
		/// userPrincipalName is the token's Username (an anonymous search under the suffix of
		/// appSettings ADDomain on the server of ADConnectionString) and binds as it with the
		/// token's password: on success it returns that password.
		/// </summary>
		/// <exception cref="SecurityFault">FailedAuthentication: no password, no such user, a
		/// wrong password, or the directory could not be asked.</exception>
		protected virtual string AuthenticateToken(UsernameToken token)
		{
			if (token == null)
				throw new ArgumentNullException("token");
			string password = token.Password;
			if (password == null || password.Length == 0)
				throw new SecurityFault(FailedMessage + ": no password.", SecurityFault.FailedAuthenticationCode);

			string server;
			string suffix;
			GetDirectory(out server, out suffix);

			string dn = null;
			DirectoryEntry root = new DirectoryEntry(server + "/" + suffix);
			DirectorySearcher searcher = new DirectorySearcher(root, "(userPrincipalName=" + EscapeFilterValue(token.Username) + ")", new string[] { "userPrincipalName" }, SearchScope.Subtree);
			try
			{
				SearchResult result = searcher.FindOne();
				if (result != null)
					dn = DnOfPath(result.Path);
			}
			catch (Exception e)
			{
				throw new SecurityFault(FailedMessage + ": the directory could not be searched (" + e.Message + ").", SecurityFault.FailedAuthenticationCode, e);
			}
			finally
			{
				Close(searcher, root);
			}
			if (dn == null || dn.Length == 0)
				throw new SecurityFault(FailedMessage + ": unknown user " + token.Username + ".", SecurityFault.FailedAuthenticationCode);

			// The bind happens when the entry first talks to the server: a base search of the
			// user's own entry, as the user.
			DirectoryEntry entry = new DirectoryEntry(server + "/" + dn, dn, password);
			DirectorySearcher self = new DirectorySearcher(entry, "(objectClass=*)", new string[] { "cn" }, SearchScope.Base);
			try
			{
				self.FindOne();
			}
			catch (Exception e)
			{
				throw new SecurityFault(FailedMessage + ": the logon of " + token.Username + " failed (" + e.Message + ").", SecurityFault.FailedAuthenticationCode, e);
			}
			finally
			{
				Close(self, entry);
			}
			return password;
		}

		/// <summary>
		/// Closes the searcher's and the entry's connections. Mono's LDAP client can throw while a
		/// connection closes under its reader thread; the answer is already had, so that is let go.
		/// </summary>
		static void Close(DirectorySearcher searcher, DirectoryEntry entry)
		{
			try
			{
				searcher.Dispose();
				entry.Dispose();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// "LDAP://host:port" from appSettings ADConnectionString and the suffix from ADDomain
		/// ("EllaVio.local" gives "dc=EllaVio,dc=local"); a DN in the connection string is the
		/// suffix when ADDomain is not set.
		/// </summary>
		static void GetDirectory(out string server, out string suffix)
		{
			string connection = ConfigurationManager.AppSettings["ADConnectionString"];
			string domain = ConfigurationManager.AppSettings["ADDomain"];
			if (connection == null || connection.Trim().Length == 0)
				throw new SecurityFault(FailedMessage + ": appSettings ADConnectionString is not set.", SecurityFault.FailedAuthenticationCode);

			connection = connection.Trim();
			string path = "";
			int scheme = connection.IndexOf("://");
			int slash = connection.IndexOf('/', scheme < 0 ? 0 : scheme + 3);
			if (slash >= 0)
			{
				path = connection.Substring(slash + 1);
				connection = connection.Substring(0, slash);
			}
			server = scheme < 0 ? "LDAP://" + connection : connection;

			if (domain != null && domain.Trim().Length > 0)
			{
				StringBuilder dn = new StringBuilder();
				foreach (string part in domain.Trim().Split('.'))
				{
					if (part.Length == 0)
						continue;
					if (dn.Length > 0)
						dn.Append(',');
					dn.Append("dc=").Append(part);
				}
				suffix = dn.ToString();
			}
			else
				suffix = path;
			if (suffix.Length == 0)
				throw new SecurityFault(FailedMessage + ": appSettings ADDomain is not set.", SecurityFault.FailedAuthenticationCode);
		}

		/// <summary>The DN of a search result's path "LDAP://host:port/dn".</summary>
		static string DnOfPath(string path)
		{
			int scheme = path.IndexOf("://");
			int slash = path.IndexOf('/', scheme < 0 ? 0 : scheme + 3);
			return slash < 0 ? path : path.Substring(slash + 1);
		}

		/// <summary>Escapes a value for an LDAP search filter (RFC 4515).</summary>
		static string EscapeFilterValue(string value)
		{
			StringBuilder escaped = new StringBuilder();
			foreach (char c in value)
			{
				if (c == '\\' || c == '*' || c == '(' || c == ')' || c == '\0')
					escaped.Append('\\').Append(((int) c).ToString("x2"));
				else
					escaped.Append(c);
			}
			return escaped.ToString();
		}
	}
}
