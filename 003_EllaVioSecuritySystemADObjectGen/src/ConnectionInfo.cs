using System;
using System.DirectoryServices;
using System.Configuration;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Summary description for ConnectionInfo.
	/// </summary>
	public class ConnectionInfo
	{ 
		/// <summary>
		/// Settings are read once per process and cached; changes to the configuration need a
		/// restart.
		/// </summary>
		public static readonly ConnectionInfo Instance = new ConnectionInfo();

		DirectoryEntry dirEntry;
		string connectionString = null;
		string domain = null;
		string userName = null;
		string password = null;

		private ConnectionInfo() {}

		/// <summary>
		/// Main DirectoryEntry
		/// </summary>
		public DirectoryEntry DirEntry
		{
			get
			{
				if (dirEntry == null) 
				{
					// For example a domain of a.b.com gives "<ConnectionString>/DC=a,DC=b,DC=com".
					string entryLocation = string.Format("{0}/DC={1}", ConnectionString, Domain.Replace(".", ",DC="));
					
					dirEntry = new DirectoryEntry(entryLocation, UserName, Password);
				}
				return dirEntry;
			}
		}

		/// <summary>
		/// ConnectionString stored in AppSettings
		/// </summary>
		private string ConnectionString
		{
			get 
			{
				if(connectionString == null) 
				{
					connectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				}
				return connectionString;
			}
		}

		/// <summary>
		/// Domain name string stored in AppSettings
		/// </summary>
		public string Domain
		{
			get 
			{
				if(domain == null) 
				{
					domain = ConfigurationSettings.AppSettings["Domain"];
				}
				return domain;
			}
		}

		/// <summary>
		/// AD Username string stored in AppSettings
		/// </summary>
		private string UserName
		{
			get 
			{
				if(userName == null) 
				{
					// Must have been encrypted with the machine store and the same entropy. If
					// decryption fails it yields an empty string, not an exception.
					userName = DataProtection.Decrypt(ConfigurationSettings.AppSettings["UserName"], DataProtection.Store.Machine);
				}
				return userName;
			}
		}

		/// <summary>
		/// AD Password string stored in AppSettings
		/// </summary>
		private string Password
		{
			get 
			{
				if(password == null) 
				{
					password = DataProtection.Decrypt(ConfigurationSettings.AppSettings["Password"], DataProtection.Store.Machine);
				}
				return password;
			}
		}
	}
}
