using System;
using System.DirectoryServices;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Summary description for ADGeneratorSystems.
	/// </summary>
	public class EllaVioSystemGenerator
	{
		/// <summary>
		/// Singleton; the system OU is looked up once and cached for the life of the process.
		/// </summary>
		public static readonly EllaVioSystemGenerator Instance = new EllaVioSystemGenerator();

		DirectoryEntry ellaVioSystemOU;

		private EllaVioSystemGenerator() {}

		private DirectoryEntry EllaVioSystemOU
		{
			get
			{
				// Deferred because the OU is created by CreateEllaVioOUs, which must run first.
				if (ellaVioSystemOU == null) 
				{		
					DirectorySearcher searcher = new DirectorySearcher(ConnectionInfo.Instance.DirEntry, "OU=SYSTEM");
					SearchResult result = searcher.FindOne();
					if (result == null) 
					{ 
						throw new Exception("the Ellavio System OU was not created"); 
					}
					ellaVioSystemOU = result.GetDirectoryEntry();
				}
				return ellaVioSystemOU;
			}
		}

		/// <summary>
		/// Creates a System in the system OU using attributes which have been passed in 
		/// that represents EllaVio Systems
		/// </summary>
		/// <param name="dirEntry">The root directory entry</param>
		/// <param name="systemID">The systemID of the System</param>
		/// <param name="name">The name of the System</param>
		/// <param name="description">The description of the System</param>
		public void CreateEllaVioSystem(DirectoryEntry dirEntry, int systemID, string name, 
			string description)
		{
			// The CN is the display name, so two systems with the same name collide even with
			// different IDs.
			DirectoryEntry newChild = EllaVioSystemOU.Children.Add("CN=" + name, "EllaVioSystem");
			newChild.Properties["objectClass"].Value = "EllaVioSystem";
			newChild.Properties["SystemID"].Value = systemID.ToString();
			newChild.Properties["name"].Value = name;
			newChild.Properties["description"].Value = description;
			newChild.Properties["UseAdaptor"].Value = false.ToString();
			// -1 marks the date fields as not yet set.
			newChild.Properties["SubscriptionDate"].Value = (-1).ToString();
			newChild.Properties["LastRefreshRoles"].Value = (-1).ToString();
			// The literal string "null" is stored as the placeholder value for the adaptor URLs
			// and key.
			newChild.Properties["APGetPossibleRoles"].Value = consts.NULL_URL;
			newChild.Properties["APUpdateEmployee"].Value = consts.NULL_URL;
			newChild.Properties["APUpdateEmployeeRoles"].Value = consts.NULL_URL;
			newChild.Properties["PublicKey"].Value = consts.NULL_KEY;
			newChild.Properties["HTTPUserName"].Value = consts.DEFAULT_HTTP_USERNAME;
			newChild.Properties["HTTPPassword"].Value = consts.DEFAULT_HTTP_PASSWORD;
			newChild.CommitChanges();
		}
	
		/// <summary>
		/// All static strings
		/// </summary>
		private class consts
		{
			public static string NULL_URL = "null";
			public static string NULL_KEY = "null";
			public static string DEFAULT_HTTP_USERNAME = "username";
			public static string DEFAULT_HTTP_PASSWORD = "password";
		}

	}
}
