using System;
using System.DirectoryServices;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Summary description for ADGeneratorSystemStatus.
	/// </summary>
	public class EllaVioSystemStatusGenerator
	{
		/// <summary>
		/// Singleton; the status OU is looked up once and cached.
		/// </summary>
		public static readonly EllaVioSystemStatusGenerator Instance = new EllaVioSystemStatusGenerator();

		DirectoryEntry ellaVioSystemStatusOU;

		private EllaVioSystemStatusGenerator() {}

		private DirectoryEntry EllaVioSystemStatusOU
		{
			get
			{
				// Deferred because the OU only exists after CreateEllaVioOUs has run.
				if (ellaVioSystemStatusOU == null) 
				{		
					DirectorySearcher searcher = new DirectorySearcher(ConnectionInfo.Instance.DirEntry, "OU=SYSTEMSTATUS");
					SearchResult result = searcher.FindOne();
					if (result == null) 
					{ 
						throw new Exception("the Ellavio SystemStatus OU was not created"); 
					}
					ellaVioSystemStatusOU = result.GetDirectoryEntry();
				}
				return ellaVioSystemStatusOU;
			}
		}

		/// <summary>
		/// Creates a SystemStatus in the system status OU using attributes which have been passed in 
		/// that represents EllaVio SystemStatus's
		/// </summary>
		/// <param name="dirEntry">The root directory entry</param>
		/// <param name="systemStatusID">The ID of the SystemStatus</param>
		/// <param name="name">The name of the SystemStatus</param>
		/// <param name="description">The description of the SystemStatus</param>
		public void CreateEllaVioSystemStatus(DirectoryEntry dirEntry, int systemStatusID, string name, string description)
		{			
			// Named by the status name, so a repeated name collides on create.
			DirectoryEntry newChild = EllaVioSystemStatusOU.Children.Add("CN=" + name, "EllaVioSystemStatus");
			newChild.Properties["objectClass"].Value = "EllaVioSystemStatus";
			// The ID written here is what the system-user and user-role entries refer to by
			// StatusID.
			newChild.Properties["StatusID"].Value = systemStatusID.ToString();
			newChild.Properties["name"].Value = name;
			newChild.Properties["description"].Value = description;
			newChild.CommitChanges();
		}
	
		
		 
	}
}
