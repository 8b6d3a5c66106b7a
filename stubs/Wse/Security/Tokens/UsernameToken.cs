// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the WS-Security
// UsernameToken (OASIS Username Token Profile 1.0).
using System;
using System.Xml;

namespace Microsoft.Web.Services2.Security.Tokens
{
	/// <summary>
	/// A user name and password, sent as a wsse:UsernameToken.
	/// </summary>
	public class UsernameToken : SecurityToken
	{
		string username;
		string password;
		PasswordOption passwordOption;

		/// <summary>
		/// Makes a token for the user with the password, sent as the option says.
		/// </summary>
		public UsernameToken(string username, string password, PasswordOption passwordOption)
		{
			if (username == null)
				throw new ArgumentNullException("username");
			this.username = username;
			this.password = password;
			this.passwordOption = passwordOption;
		}

		/// <summary>The user name.</summary>
		public string Username
		{
			get { return username; }
		}

		/// <summary>
		/// The password: as given, or as received in clear text.
		/// </summary>
		public string Password
		{
			get { return password; }
		}

		/// <summary>How the password is (or was) sent.</summary>
		public PasswordOption PasswordOption
		{
			get { return passwordOption; }
		}

		internal override XmlElement GetXml(XmlDocument document)
		{
			string ns = WSSecurity.NamespaceURI;
			XmlElement token = document.CreateElement(WSSecurity.Prefix, "UsernameToken", ns);
			XmlElement name = document.CreateElement(WSSecurity.Prefix, "Username", ns);
			name.InnerText = username;
			token.AppendChild(name);

			if (passwordOption == PasswordOption.SendPlainText)
			{
				XmlElement pass = document.CreateElement(WSSecurity.Prefix, "Password", ns);
				pass.SetAttribute("Type", WSSecurity.PasswordTextType);
				pass.InnerText = password == null ? "" : password;
				token.AppendChild(pass);
			}
			return token;
		}

		/// <summary>
		/// Reads a received wsse:UsernameToken element.
		/// </summary>
		/// <exception cref="SecurityFault">InvalidSecurityToken when it has no user name or an unknown password type.</exception>
		internal static UsernameToken FromXml(XmlElement element)
		{
			string ns = WSSecurity.NamespaceURI;
			XmlElement name = WSSecurity.FirstChild(element, "Username", ns);
			if (name == null || name.InnerText.Trim().Length == 0)
				throw new SecurityFault("An invalid security token was provided: the UsernameToken has no Username.", SecurityFault.InvalidSecurityTokenCode);

			XmlElement pass = WSSecurity.FirstChild(element, "Password", ns);
			if (pass == null)
				return new UsernameToken(name.InnerText.Trim(), null, PasswordOption.SendNone);

			string type = pass.GetAttribute("Type");
			if (type.Length == 0 || type == WSSecurity.PasswordTextType)
				return new UsernameToken(name.InnerText.Trim(), pass.InnerText, PasswordOption.SendPlainText);
			throw new SecurityFault("An invalid security token was provided: unknown password type " + type + ".", SecurityFault.InvalidSecurityTokenCode);
		}

		/// <summary>
		/// Whether the password the token manager expects is the one the token carries in clear
		/// text. A token without a password never matches.
		/// </summary>
		internal bool Matches(string expected)
		{
			if (expected == null)
				return false;
			if (passwordOption == PasswordOption.SendPlainText)
				return String.CompareOrdinal(expected, password) == 0;
			return false;
		}
	}
}
