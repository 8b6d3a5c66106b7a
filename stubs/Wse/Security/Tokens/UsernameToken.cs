// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the WS-Security
// UsernameToken (OASIS Username Token Profile 1.0).
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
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

		// What a received token with a PasswordDigest carried.
		string digest;
		byte[] nonce;
		string created;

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
		/// The password: as given, or as received in clear text; for a received PasswordDigest,
		/// the password that the digest was checked against (null before).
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
			else if (passwordOption == PasswordOption.SendHashed)
			{
				byte[] newNonce = new byte[16];
				new RNGCryptoServiceProvider().GetBytes(newNonce);
				string newCreated = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

				XmlElement pass = document.CreateElement(WSSecurity.Prefix, "Password", ns);
				pass.SetAttribute("Type", WSSecurity.PasswordDigestType);
				pass.InnerText = ComputeDigest(newNonce, newCreated, password);
				token.AppendChild(pass);
				XmlElement nonceElement = document.CreateElement(WSSecurity.Prefix, "Nonce", ns);
				nonceElement.SetAttribute("EncodingType", WSSecurity.Base64BinaryEncoding);
				nonceElement.InnerText = Convert.ToBase64String(newNonce);
				token.AppendChild(nonceElement);
				XmlElement createdElement = document.CreateElement(WSSecurity.UtilityPrefix, "Created", WSSecurity.UtilityNamespaceURI);
				createdElement.InnerText = newCreated;
				token.AppendChild(createdElement);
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
			if (type != WSSecurity.PasswordDigestType)
				throw new SecurityFault("An invalid security token was provided: unknown password type " + type + ".", SecurityFault.InvalidSecurityTokenCode);

			UsernameToken token = new UsernameToken(name.InnerText.Trim(), null, PasswordOption.SendHashed);
			XmlElement nonceElement = WSSecurity.FirstChild(element, "Nonce", ns);
			XmlElement createdElement = WSSecurity.FirstChild(element, "Created", WSSecurity.UtilityNamespaceURI);
			try
			{
				token.digest = pass.InnerText.Trim();
				token.nonce = nonceElement == null ? new byte[0] : Convert.FromBase64String(nonceElement.InnerText.Trim());
				token.created = createdElement == null ? "" : createdElement.InnerText.Trim();
			}
			catch (FormatException e)
			{
				throw new SecurityFault("An invalid security token was provided: the Nonce is not base64.", SecurityFault.InvalidSecurityTokenCode, e);
			}
			return token;
		}

		/// <summary>
		/// Whether the password the token manager expects is the one the token carries (in clear
		/// or as a digest). A token without a password never matches.
		/// </summary>
		internal bool Matches(string expected)
		{
			if (expected == null)
				return false;
			if (passwordOption == PasswordOption.SendPlainText)
				return String.CompareOrdinal(expected, password) == 0;
			if (passwordOption == PasswordOption.SendHashed && digest != null)
			{
				if (String.CompareOrdinal(ComputeDigest(nonce, created, expected), digest) != 0)
					return false;
				password = expected;
				return true;
			}
			return false;
		}

		/// <summary>Base64 ( SHA-1 ( nonce + created + password ) ), as the profile defines.</summary>
		static string ComputeDigest(byte[] nonce, string created, string password)
		{
			byte[] createdBytes = Encoding.UTF8.GetBytes(created == null ? "" : created);
			byte[] passwordBytes = Encoding.UTF8.GetBytes(password == null ? "" : password);
			byte[] all = new byte[nonce.Length + createdBytes.Length + passwordBytes.Length];
			Buffer.BlockCopy(nonce, 0, all, 0, nonce.Length);
			Buffer.BlockCopy(createdBytes, 0, all, nonce.Length, createdBytes.Length);
			Buffer.BlockCopy(passwordBytes, 0, all, nonce.Length + createdBytes.Length, passwordBytes.Length);
			using (SHA1 sha = SHA1.Create())
				return Convert.ToBase64String(sha.ComputeHash(all));
		}
	}
}
