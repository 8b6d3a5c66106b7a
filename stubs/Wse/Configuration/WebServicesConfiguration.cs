// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the handler of the
// <microsoft.web.services2> configuration section, of which only
// <security><securityTokenManager type="..." qname="wsse:UsernameToken"/></security> is used.
using System;
using System.Collections;
using System.Configuration;
using System.Web;
using System.Web.Compilation;
using System.Xml;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace Microsoft.Web.Services2.Configuration
{
	/// <summary>
	/// Reads the microsoft.web.services2 section: the security token managers by the qualified
	/// name of the token they check.
	/// </summary>
	public class WebServicesConfiguration : IConfigurationSectionHandler
	{
		const string SectionName = "microsoft.web.services2";

		// Token qualified name ("{namespace}localName") -> token manager type name.
		Hashtable managerTypes = new Hashtable();

		static object managerLock = new object();
		static UsernameTokenManager usernameTokenManager;

		public WebServicesConfiguration()
		{
		}

		object IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode section)
		{
			WebServicesConfiguration configuration = new WebServicesConfiguration();
			WebServicesConfiguration parentConfiguration = parent as WebServicesConfiguration;
			if (parentConfiguration != null)
				configuration.managerTypes = (Hashtable) parentConfiguration.managerTypes.Clone();

			foreach (XmlNode securityNode in section.ChildNodes)
			{
				if (securityNode.NodeType != XmlNodeType.Element || securityNode.LocalName != "security")
					continue;
				foreach (XmlNode node in securityNode.ChildNodes)
				{
					XmlElement manager = node as XmlElement;
					if (manager == null || manager.LocalName != "securityTokenManager")
						continue;
					string type = manager.GetAttribute("type").Trim();
					string qname = manager.GetAttribute("qname").Trim();
					if (type.Length == 0 || qname.Length == 0)
						throw new ConfigurationErrorsException("securityTokenManager needs the attributes type and qname.", manager);
					configuration.managerTypes[ResolveQName(manager, qname)] = type;
				}
			}
			return configuration;
		}

		/// <summary>"prefix:local" to "{namespace}local", the prefix declared on the element or above.</summary>
		static string ResolveQName(XmlElement element, string qname)
		{
			int colon = qname.IndexOf(':');
			if (colon < 0)
				return "{" + element.GetNamespaceOfPrefix("") + "}" + qname;
			string prefix = qname.Substring(0, colon);
			string ns = element.GetNamespaceOfPrefix(prefix);
			if (ns.Length == 0)
				ns = element.GetAttribute("xmlns:" + prefix);
			if (ns.Length == 0 && prefix == WSSecurity.Prefix)
				ns = WSSecurity.NamespaceURI;
			return "{" + ns + "}" + qname.Substring(colon + 1);
		}

		/// <summary>
		/// The token manager that the configuration names for wsse:UsernameToken, made once; the
		/// base <see cref="UsernameTokenManager"/> (the directory logon) when none is named.
		/// </summary>
		internal static UsernameTokenManager UsernameTokenManager
		{
			get
			{
				lock (managerLock)
				{
					if (usernameTokenManager == null)
						usernameTokenManager = CreateUsernameTokenManager();
					return usernameTokenManager;
				}
			}
		}

		static UsernameTokenManager CreateUsernameTokenManager()
		{
			WebServicesConfiguration configuration = ConfigurationManager.GetSection(SectionName) as WebServicesConfiguration;
			string typeName = null;
			if (configuration != null)
				typeName = configuration.managerTypes["{" + WSSecurity.NamespaceURI + "}UsernameToken"] as string;
			if (typeName == null)
				return new UsernameTokenManager();

			Type type = Type.GetType(typeName, false);
			if (type == null && HttpRuntime.AppDomainAppId != null)
				type = BuildManager.GetType(typeName, false);
			if (type == null)
				throw new ConfigurationErrorsException("The security token manager type " + typeName + " could not be loaded.");
			if (!typeof(UsernameTokenManager).IsAssignableFrom(type))
				throw new ConfigurationErrorsException("The security token manager type " + typeName + " is not a UsernameTokenManager.");
			return (UsernameTokenManager) Activator.CreateInstance(type, true);
		}
	}
}
