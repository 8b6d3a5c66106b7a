using System;
using System.DirectoryServices;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Summary description for EllaVioUserRoleGenerator.
	/// </summary>
	public class EllaVioUserRoleGenerator
	{
		/// <summary>
		/// Singleton; the user-role OU is looked up once and cached.
		/// </summary>
		public static readonly EllaVioUserRoleGenerator Instance = new EllaVioUserRoleGenerator();

		DirectoryEntry ellaVioUserRoleOU;

		private EllaVioUserRoleGenerator() {}

		public DirectoryEntry EllaVioUserRoleOU
		{
			get
			{
				// Deferred because the OU is created by CreateEllaVioOUs.
				if (ellaVioUserRoleOU == null) 
				{		
					DirectorySearcher searcher = new DirectorySearcher(ConnectionInfo.Instance.DirEntry, "OU=USERROLE");
					SearchResult result = searcher.FindOne();
					if (result == null) 
					{ 
						throw new Exception("the Ellavio UserRole OU was not created"); 
					}
					ellaVioUserRoleOU = result.GetDirectoryEntry();
				}
				return ellaVioUserRoleOU;
			}
		}

		/// <summary>
		/// Assigns a role to a system to a user on the HR Systen (usually no systemStatusid)
		/// </summary>
		public void CreateEllaVioUserRole(DirectoryEntry dirEntry, int employeeID, int sysID, int statusID, int roleID)
		{
			// For example employee 10, role 1 and system 1 give "UserRole10_1_1". Note that the
			// role ID comes before the system ID, the reverse of the parameter order.
			string userRoleName = string.Format("UserRole{0}_{1}_{2}", employeeID, roleID, sysID); 

			DirectoryEntry newChild = EllaVioUserRoleOU.Children.Add("CN=" + userRoleName, "EllaVioUserRole");
			newChild.Properties["objectClass"].Value = "EllaVioUserRole";
			newChild.Properties["UserID"].Value = employeeID.ToString();
			newChild.Properties["RoleID"].Value = roleID.ToString();
			newChild.Properties["SystemID"].Value = sysID.ToString();
			newChild.Properties["StatusID"].Value = statusID.ToString();
			newChild.CommitChanges();

			// The role and the user must already exist, or the lookups throw. The user-role entry
			// above is committed first, so a failure here leaves it behind.
			DirectoryEntry roleDirEntry = GetRole(dirEntry, roleID);
			DirectoryEntry userDirEntry = GetUser(dirEntry, employeeID);
			// if the user is not in the group already, then add the user to the group
			userDirEntry.RefreshCache(new string[] {"distinguishedName"});
			if(!roleDirEntry.Properties["member"].Contains(userDirEntry.Properties["distinguishedName"].Value))
			{
				roleDirEntry.Properties["member"].Add(userDirEntry.Properties["distinguishedName"].Value);
				roleDirEntry.CommitChanges();
			}				
		}

		/// <summary>
		/// Gets the AD object representing the Role
		/// </summary>
		private DirectoryEntry GetRole(DirectoryEntry dirEntry, int roleID)
		{
			// Searches the whole subtree under the given root; the role must match exactly once.
			DirectorySearcher searcher = new DirectorySearcher(dirEntry);
			string roleFilter = string.Format("(&(objectClass=EllaVioRole)(RoleID={0}))", roleID);
			searcher.Filter = roleFilter;
			searcher.SearchScope = SearchScope.Subtree;
			SearchResultCollection results = searcher.FindAll();
			if (results == null || results.Count == 0)
				throw new Exception(string.Format("Role {0} does not exist", roleID));
			// More than one match means duplicate RoleIDs in the tree.
			if (results.Count != 1)
				throw new Exception("There exists more than one role with the same Role Name");
			return results[0].GetDirectoryEntry();
		}
 
		/// <summary>
		/// Given a userID, get the AD object which represents the user
		/// </summary>
		private DirectoryEntry GetUser(DirectoryEntry dirEntry, int userID)
		{
			// The user must match exactly once by UserID across the subtree.
			DirectorySearcher searcher = new DirectorySearcher(dirEntry);
			string userFilter = string.Format("(&(objectClass=EllaVioUser)(UserID={0}))", userID);
			searcher.Filter = userFilter;
			searcher.SearchScope = SearchScope.Subtree;
			SearchResultCollection results = searcher.FindAll();
			if (results == null || results.Count == 0)
				throw new Exception(string.Format("User {0} does not exist", userID));
			if (results.Count != 1)
				throw new Exception("There exists more than one User with the same User ID");
			return results[0].GetDirectoryEntry();
		}
	
	
		
		 
	}
}
