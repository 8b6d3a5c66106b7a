using System;
using System.DirectoryServices;
using ActiveDs;

namespace EllaVio.SecuritySystem.ADObjectGenerator

{
	/// <summary>
	/// Summary description for EllaVioRoleGenerator.
	/// </summary>
	public class EllaVioRoleGenerator
	{
		/// <summary>
		/// Each generator is a process-wide singleton, so the OU lookup below runs at most once per
		/// run and is then reused.
		/// </summary>
		public static readonly EllaVioRoleGenerator Instance = new EllaVioRoleGenerator();

		DirectoryEntry ellaVioRoleOU;

		private EllaVioRoleGenerator() {}

		private DirectoryEntry EllaVioRoleOU
		{
			get
			{
				// The lookup is deferred until first use because the OU only exists after
				// CreateEllaVioOUs has run.
				if (ellaVioRoleOU == null) 
				{		
					// The second argument is an LDAP filter, matched anywhere under the root
					// entry; the first match wins.
					DirectorySearcher searcher = new DirectorySearcher(ConnectionInfo.Instance.DirEntry, "OU=ROLE");
					SearchResult result = searcher.FindOne();
					if (result == null) 
					{ 
						throw new Exception("the Ellavio User OU was not created"); 
					}
					ellaVioRoleOU = result.GetDirectoryEntry();
				}
				return ellaVioRoleOU;
			}
		}

		/// <summary>
		/// Creates a role in the role OU using attributes which have been passed in 
		/// that represents Local Security Roles
		/// </summary>
		/// <param name="dirEntry">The root directory entry</param>
		/// <param name="roleName">The name of the role</param>
		/// <param name="roleID">The ID of the role</param>
		public void CreateEllaVioLocalSecurityRole(DirectoryEntry dirEntry, string roleName, int roleID, int systemID, string systemRoleID, 
			string description)
		{
			string roleObjectName = string.Format("role_{0}", roleID);
			// The CN comes from the ID, so two roles with the same roleID collide on create.
			DirectoryEntry newChild = EllaVioRoleOU.Children.Add("CN=" + roleObjectName, "EllaVioRole");
			newChild.Properties["objectClass"].Value = "EllaVioRole";
			newChild.Properties["RoleID"].Value = roleID.ToString();
			newChild.Properties["SystemID"].Value = systemID.ToString();
			newChild.Properties["SystemRoleID"].Value = roleID.ToString();
			newChild.Properties["sAMAccountName"].Value = roleObjectName;
			newChild.Properties["description"].Value = description;
			newChild.Properties["name"].Value = roleObjectName;
			newChild.Properties["RoleName"].Value = roleName;

			// Security-enabled domain-local group, so users can be added to its member attribute
			// later.
			newChild.Properties["groupType"].Value = 
				((int)(ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED
				| ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP)).ToString();
			
			// Nothing is written to the directory until this commit; the properties set above are
			// only staged.
			newChild.CommitChanges();
		}
	
	
		 
	}
}
