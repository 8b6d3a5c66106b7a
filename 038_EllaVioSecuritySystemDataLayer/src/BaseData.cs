using System;
using System.DirectoryServices;
using System.Configuration;
using EllaVio.SecuritySystem.SetupActions;

namespace EllaVio.SecuritySystem.DataLayer
{
	/// <summary>
	/// The BaseData class encapsulates common operations for the data layer classes.
	/// </summary>
	public abstract class BaseData
	{
		/// <summary>Schema class names of the users and of their systems in the directory.</summary>
		protected const string EllaVioUser = "EllaVioUser";
		protected const string EllaVioSystemUser = "EllaVioSystemUser";

		/// <summary>
		/// Each field caches one value and null means it has not been read yet. A missing
		/// configuration key leaves the field null, so the setting is read again on every access.
		/// </summary>
		private string ellaVioDomainName = null;
		private string ellaVioLDAPPath = null;
		private DirectoryEntry ellaVioOU = null;
		private string adminUserName = null;
		private string adminPassword = null;
		private string encryptedAdminUserName = null;
		private string encryptedAdminPassword = null;

		/// <summary>
		/// Returns the string that represents the LDAP path to the EllaVio OU. This string
		/// has the form LDAP://DC=EllaVio,DC=local
		/// </summary>
		/// <returns>LDAP path of the EllaVio OU</returns>
		protected virtual string EllaVioLDAPPath
		{
			get
			{
				if (ellaVioLDAPPath == null)
				{
					// The domain's dots become DC separators after the configured connection
					// prefix. For example, an ADDomain of "EllaVio.local" yields
					// "<ADConnectionString>/DC=EllaVio,DC=local".
					ellaVioLDAPPath = string.Format("{0}/DC={1}",
						ConfigurationSettings.AppSettings["ADConnectionString"],
						EllaVioDomainName.Replace(".",",DC="));
				}
				return ellaVioLDAPPath;
			}
		}

		/// <summary>
		/// Returns the string that represents the name of the EllaVio Domain.
		/// </summary>
		/// <returns>The name of the EllaVio domain</returns>
		protected virtual string EllaVioDomainName
		{
			get
			{
				if (ellaVioDomainName == null)
				{
					ellaVioDomainName = ConfigurationSettings.AppSettings["ADDomain"];
				}
				return ellaVioDomainName;
			}
		}

		/// <summary>
		/// Returns the DirectoryEntry object representing the EllaVio OU on the
		/// Active Directory.
		/// </summary>
		/// <returns>DirectoryEntry representation of the EllaVio OU</returns>
		protected virtual DirectoryEntry EllaVioOU
		{
			get
			{
				if(ellaVioOU == null)
				{
					// The root entry binds with the decrypted admin account. It is created once
					// per instance, so changes to the credentials or path after first use are not
					// picked up.
					ellaVioOU = new DirectoryEntry(EllaVioLDAPPath,AdminUserName,AdminPassword);
				}
				return ellaVioOU;
			}
		}

		protected string AdminUserName
		{
			get
			{
				if (adminUserName == null)
				{
					// The configured user name is stored encrypted. It is decrypted on first use
					// with the machine store and then kept in plain form for the life of the
					// instance.
					adminUserName = DataProtection.Decrypt(EncryptedAdminUserName, 
					DataProtection.Store.Machine);
				}
				return adminUserName;
			}
		}

		private string EncryptedAdminUserName
		{
			get
			{
				if (encryptedAdminUserName == null)
				{
					encryptedAdminUserName = ConfigurationSettings.AppSettings["ADUserName"];
				}
				return encryptedAdminUserName;
			}
		}

		protected string AdminPassword
		{
			get
			{
				if (adminPassword == null)
				{
					// This is decrypted the same way as the user name and cached after the first
					// read.
					adminPassword =	DataProtection.Decrypt(EncryptedAdminPassword, 
						DataProtection.Store.Machine);
				}
				return adminPassword;
			}
		}

		private string EncryptedAdminPassword
		{
			get
			{
				if (encryptedAdminPassword == null)
				{
					encryptedAdminPassword = ConfigurationSettings.AppSettings["ADPassword"];
				}
				return encryptedAdminPassword;
			}
		}

		/// <summary>
		/// Disposes the entries one search found. They share that search's one connection, which
		/// this closes.
		/// </summary>
		protected static void DisposeEntries(DirectoryEntry[] entries)
		{
			foreach (DirectoryEntry entry in entries)
			{
				entry.Dispose();
			}
		}
	}
}
