/*
 * Creates one EllaVioSystemUser entry for each user and system pair inside the SYSTEMUSER OU. It
 * finds that OU once by searching from the shared root entry and then caches it. The OU must
 * already exist, so CreateEllaVioOUs has to run before the first call, or the first call throws.
 */
using System;
using System.DirectoryServices;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Summary description for EllaVioSystemUserGenerator.
	/// </summary>
	public class EllaVioSystemUserGenerator
	{
		public static readonly EllaVioSystemUserGenerator Instance = new EllaVioSystemUserGenerator();

		DirectoryEntry ellaVioSystemUserOU;

		private EllaVioSystemUserGenerator() {}

		private DirectoryEntry EllaVioSystemUserOU
		{
			get
			{
				// Deferred because the OU is created by CreateEllaVioOUs.
				if (ellaVioSystemUserOU == null) 
				{		
					// The filter "OU=SYSTEMUSER" is searched below the root entry with the
					// searcher's default subtree scope, and FindOne keeps the first match.
					DirectorySearcher searcher = new DirectorySearcher(ConnectionInfo.Instance.DirEntry, "OU=SYSTEMUSER");
					SearchResult result = searcher.FindOne();
					if (result == null) 
					{ 
						throw new Exception("the Ellavio SystemUser OU was not created"); 
					}
					ellaVioSystemUserOU = result.GetDirectoryEntry();
				}
				return ellaVioSystemUserOU;
			}
		}

		/// <summary>
		/// Assigns a System to a user
		/// </summary>
		public void CreateEllaVioSystemUser(DirectoryEntry dirEntry, int userID, int systemID, int systemStatusID)
		{
			// The name combines both IDs, so user 10 on system 1 gives CN=SystemUser10_1, and a
			// second call for the same pair targets the same name.
			string systemUserName = string.Format("SystemUser{0}_{1}", userID, systemID); 

			DirectoryEntry newChild = EllaVioSystemUserOU.Children.Add("CN=" + systemUserName, "EllaVioSystemUser");
			newChild.Properties["objectClass"].Value = "EllaVioSystemUser";
			newChild.Properties["UserID"].Value = userID.ToString();
			newChild.Properties["SystemID"].Value = systemID.ToString();
			newChild.Properties["StatusID"].Value = systemStatusID.ToString();
			// Every entry gets the same fixed user name and message, while the IDs are stored as
			// decimal strings.
			newChild.Properties["SystemUserName"].Value = consts.DEFAULT_SYSTEMUSERNAME;
			newChild.Properties["Message"].Value = consts.DEFAULT_MESSAGE;
			newChild.CommitChanges();
		}

		
		
		/// <summary>
		/// All static strings
		/// </summary>
		private class consts
		{
			public const string DEFAULT_SYSTEMUSERNAME = "default";
			public const string DEFAULT_MESSAGE = "The system does not use a legacy adaptor";
		}
	
	
		 
	}
}
