using System;
using System.DirectoryServices;
using System.Text;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

namespace EllaVio.SecuritySystem.DataLayer
{
	/// <summary>
	/// The RoleData class encapsulates operations on roles on EllaVio. 
	/// </summary>
	public sealed class RoleData : BaseData
	{ 
		private class consts
		{
			public const string ADD_ERROR_MESSAGE = "Cannot add a role: ";
			public const string UPDATE_ERROR_MESSAGE = "Cannot update a role: ";
			public const string REMOVE_ERROR_MESSAGE = "Cannot delete the role: ";
			public const string LOOKUP_ERROR_MESSAGE = "Cannot check whether the role exists: ";
			public const string GET_ERROR_MESSAGE = "Cannot get the role: ";
			public const string SET_ERROR_MESSAGE = "Cannot set the role: ";
			public const string CHECK_AUTHORIZATION_ERROR_MESSAGE = "Cannot check authorization: ";
			public const string GRANT_ROLE_ERROR_MESSAGE = "Cannot grant role to user: ";
			public const string REVOKE_ROLE_ERROR_MESSAGE = "Cannot revoke role from user: ";
			public const string IS_ROLE_ASSIGNED_TO_USER_ERROR_MESSAGE = 
				"Cannot check whether the role is assigned to the user:";
		}

		/// <summary>
		/// The single instance is created when the type initializes, and the private constructor
		/// keeps it the only one.
		/// </summary>
		private static readonly RoleData instance = new RoleData();
        /// <summary>
        /// This is static, so the role OU entry found by the first search is shared and reused by
        /// every later search in the process.
        /// </summary>
        private static DirectoryEntry ellaVioRoleOU;

		/// <summary>
		/// Retrieves the singleton RoleData instance.
		/// </summary>
		public static RoleData Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// Returns the DirectoryEntry object that represents the EllaVioRole
		/// organizational unit in the Active Directory.
		/// </summary>
		private DirectoryEntry EllaVioRoleOU
		{
			get
			{
				if (ellaVioRoleOU == null)
				{
					// This searches below the EllaVio root for "OU=ROLE" and takes only the first
					// match.
					DirectorySearcher searcher = new DirectorySearcher(EllaVioOU,"OU=ROLE");
					SearchResult result = searcher.FindOne();
					if (result == null)
					{
						// A missing OU surfaces as NullReferenceException. Inside the try blocks
						// of the lookup methods it is wrapped as ApplicationException.
						throw new NullReferenceException("the EllavioRole OU was not created");
					}                    
					ellaVioRoleOU = new DirectoryEntry(result.Path, AdminUserName, AdminPassword);
				}
				return ellaVioRoleOU;
			}
		}

		private RoleData()
		{}

		/// <summary>
		/// Grant a system role to a user. 
		/// Before granting the role we check that the user and the role object exist.
		/// </summary>
		/// <param name="sysID">System ID</param>
		/// <param name="userID">User ID</param>
		/// <param name="roleID">the Role ID</param>
		public void GrantRole(int sysID, int userID, int roleID)
		{
			// Both lookups run outside the try block. When GetRoleEntryByRoleID finds no role it
			// throws here, and that exception reaches the caller unwrapped.
			DirectoryEntry userEntry = UserData.Instance.GetUserEntryByUserID(userID);
			DirectoryEntry roleEntry = Instance.GetRoleEntryByRoleID(roleID);
			if (userEntry==null)
			{
				throw new NullReferenceException("Cannot grant role to user" +
					": the user object does not exist" );
			}
			if (roleEntry==null)
			{
				throw new NullReferenceException("Cannot grant role to user" + 
					": the role object does not exist");
			}
			// set member attribute in role to the user
			try
			{
				// The membership test keeps the grant idempotent. Granting an existing member adds
				// nothing and skips the directory write.
				userEntry.RefreshCache(new string[] {"distinguishedName"});
				if(!roleEntry.Properties["member"].Contains(userEntry.Properties["distinguishedName"].Value))
				{
					roleEntry.Properties["member"].Add(userEntry.Properties["distinguishedName"].Value);
					roleEntry.CommitChanges();
				}
			}
			catch (Exception e)                 
			{
				throw new ApplicationException("Cannot grant role to user: ",e);
			}
		}

		/// <summary>
		/// Revoke a system role from a user. 
		/// Before revoking the role we check that the user's and the role's object exist.
		/// In the event nothing is wrong we remove the user from the role object.
		/// </summary>
		/// <param name="sysID">System ID</param>
		/// <param name="userID">User ID</param>
		/// <param name="roleID">the Role ID</param>
		public void RevokeRole(int sysID, int userID, int roleID)
		{
			DirectoryEntry userEntry = UserData.Instance.GetUserEntryByUserID(userID);
			DirectoryEntry roleEntry = GetRoleEntryByRoleID(roleID);
			if (userEntry==null)
			{
				throw new NullReferenceException("Cannot revoke role from user" + 
					": the user object does not exist" );
			}
			if (roleEntry==null)
			{
				throw new NullReferenceException("Cannot revoke role from user" + 
					": the role object does not exist");
			}
			try
			{
				// Revoking a role the user does not hold is a no-op with no commit.
				userEntry.RefreshCache(new string[] {"distinguishedName"});
				if(roleEntry.Properties["member"].Contains(userEntry.Properties["distinguishedName"].Value))
				{
					roleEntry.Properties["member"].Remove(userEntry.Properties["distinguishedName"].Value);
					roleEntry.CommitChanges();
				}
			}
			catch (Exception e)                 
			{
				throw new ApplicationException("Cannot revoke role from user: ",e);
			}
		}

		/// <summary>
		/// Add a new role to the specific system. Before doing anything we check to make sure
		/// that the role does not already exist. In the event it does not and all is well,
		/// we will create a new RoleID for that role.
		/// </summary>
		/// <param name="sysID">System ID</param>
		/// <param name="systemRoleID">the system specific role ID</param>
		/// <param name="roleName">The role name</param>
		/// <param name="description">The role description</param>
		public void AddRole(int sysID, string systemRoleID, string roleName, string description)
		{
			// An existing systemRoleID/sysID pair makes AddRole return silently. It neither
			// updates the role nor signals an error.
			if(RoleExistsBySystemRoleIDSysID(systemRoleID,sysID))
			{
				return;
			}
			try
			{
				int randomRoleID = 0;
				// This draws again until no role carries the ID. Random.Next gives a value from 0
				// to Int32.MaxValue - 1, so role IDs are never negative.
				do
				{
					randomRoleID = new Random().Next();
				}
				while (RoleExistsByRoleID(randomRoleID));
				// The CN is derived from the ID, so ID 12345 gives CN=role_12345. SetRole writes
				// the same text into name and sAMAccountName.
				string roleNamePrefix = string.Format("role_{0}", randomRoleID);
				// Children.Add only builds the entry in memory. Nothing exists in the directory
				// until SetRole commits.
				DirectoryEntry newRoleEntry = EllaVioRoleOU.Children.Add ("CN=" + roleNamePrefix, "EllaVioRole");
				newRoleEntry.Properties["objectClass"].Value = "EllaVioRole";
				SetRole(newRoleEntry,randomRoleID,sysID,systemRoleID,roleName,description,true);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot add a role: ", e);
			}
		}

		/// <summary>
		/// Update a new role already belonging to the specific system. Before doing anything we 
		/// check to make sure that the role exists. In the event it does, and all is well,
		/// we will update the role object's attributes.
		/// </summary>
		/// <param name="sysID">System ID</param>
		/// <param name="systemRoleID">the system specific role ID</param>
		/// <param name="roleName">The role name</param>
		/// <param name="description">The role description</param>
		public void UpdateRole(int sysID, string systemRoleID, string roleName, string description)
		{
			// Updating a pair that does not exist returns silently.
			if (!RoleExistsBySystemRoleIDSysID(systemRoleID,sysID))
			{
				return;
			}
			try
			{
				DirectoryEntry roleEntry = GetRoleEntryBySystemRoleIDSysID(systemRoleID,sysID); 
				// The existing RoleID is kept. With isNew false, name, sAMAccountName and
				// groupType stay as they were at creation.
				int roleID = int.Parse(roleEntry.Properties["RoleID"].Value.ToString());
				SetRole(roleEntry,roleID,sysID,systemRoleID,roleName,description,false);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot update a role: ", e);
			}
		}

		/// <summary>
		/// Remove one or more roles from the specific system. Before doing anything we check to
		/// make sure that the role does exist. If no roles exist for that system we just return.
		/// If roles exists for that system we remove them.
		/// </summary>
		/// <param name="sysID">System ID</param>
		public void RemoveAllRolesBySysID (int sysID)
		{
			DirectoryEntry[] roleEntries = GetAllRoleEntriesBySysID(sysID);
			// A system with no roles returns before any delete.
			if (roleEntries == null || roleEntries.Length==0)
			{
				return;
			}
			try
			{
				// Roles are deleted one at a time. A failure stops the loop, so roles already
				// deleted stay deleted and the rest remain.
				foreach (DirectoryEntry roleEntry in roleEntries)
				{
					roleEntry.DeleteTree();
				}
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot delete the role: ", e);
			}
		}

		/// <summary>
		/// Remove the a specific role. Before doing anything we check to make sure that the role 
		/// does exist. If the role does not exists, we just return. In the event a role does exist, 
		/// we remove it.
		/// </summary>
		/// <param name="roleID">the Role ID</param>
		public void RemoveRoleByRoleID (int roleID)
		{
			// The lookup runs outside the try block, so its exceptions reach the caller unwrapped.
			DirectoryEntry roleEntry = GetRoleEntryByRoleID(roleID);
			if (roleEntry == null)
			{
				return;
			}
			try
			{
				roleEntry.DeleteTree();
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot delete the role: ", e);
			}
		}

		/// <summary>
		/// Checks whether the role is assigned to the user. When the user, the role or the
		/// user-role record does not exist, the role is not assigned. Otherwise we check
		/// whether the user is a member of the role object.
		/// </summary>
		/// <param name="userID">User ID</param>
		/// <param name="roleID">the Role ID</param>
		/// <returns>
		/// true  : the role is assigned to the user
		/// false : the role is not assigned to the user
		/// </returns>
		public bool IsRoleAssignedToUser(int userID, int roleID)
		{
			// Does the user exist?
			if (!UserData.Instance.UserExistsByUserID(userID))
			{
				return false;
			}
			// Does the role exist?
			if (!Instance.RoleExistsByRoleID(roleID))
			{
				return false;
			}
			// The user-role record and the directory membership are separate. Both must exist for
			// this to return true.
			if(!UserRoleData.Instance.UserRoleExistsByUserIDRoleID(userID,roleID))
			{
				return false;
			}
			DirectoryEntry userEntry = UserData.Instance.GetUserEntryByUserID(userID);
			DirectoryEntry roleEntry = Instance.GetRoleEntryByRoleID(roleID);
			try
			{
				// Is the user assigned to the role??
				userEntry.RefreshCache(new string[] {"distinguishedName"});
				if (roleEntry.Properties["member"].Contains(userEntry.Properties["distinguishedName"].Value))
				{
					return true;
				}
				return false;
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot check whether the role is assigned to the user:", e);
			}
		}
		
		/// <summary>
		/// Check whether a role with the given role ID exists.
		/// </summary>
		/// <param name="roleID">the role ID</param>
		/// <returns>true if the role exists</returns>
		public bool RoleExistsByRoleID(int roleID)
		{
			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioRoleOU);
				// roleID is an int, so it needs no filter escaping.
				string searchString = string.Format("(&(objectCategory=EllaVioRole)(RoleID={0}))",roleID);
				searcher.Filter = searchString;
				using (SearchResultCollection resultCollection = searcher.FindAll())
				{
					// Any number of matches counts as existing. Duplicates are only rejected by
					// GetRoleEntryByRoleID.
					if (resultCollection == null || resultCollection.Count == 0)
					{
						return false;
					}
					else
					{
						return true;
					}
				}
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot check whether the role exists: ",e);
			}
		}
	
		/// <summary>
		/// Determine whether the system already contains a specific system role.
		/// </summary>
		/// <param name="systemRoleID">the system specific role ID</param>
		/// <param name="sysID">the sysID</param>
		/// <returns>true if the system role exists</returns>
		public bool RoleExistsBySystemRoleIDSysID(string systemRoleID, int sysID)
		{
			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioRoleOU);
				// systemRoleID comes from the caller and is escaped so its characters cannot
				// change the filter. sysID is an int and is inserted as is.
				string searchString = string.Format("(&(objectCategory=EllaVioRole)(&(SystemRoleID={0})(SystemID={1})))",
					EscapeFilterValue(systemRoleID),sysID);
				searcher.Filter = searchString;
				using (SearchResultCollection resultCollection = searcher.FindAll())
				{
					if (resultCollection == null || resultCollection.Count == 0)
					{
						return false;
					}
					else
					{
						return true;
					}
				}
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot check whether the role exists: ",e);
			}
		}

		/// <summary>
		/// Returns the Role  with roleID 
		/// </summary>
		/// <param name="roleID"> the ID of the role</param>
		/// <returns> the role object</returns>
		public Role GetRoleByRoleID(int roleID)
		{
			DirectoryEntry roleEntry = GetRoleEntryByRoleID(roleID);
			if (roleEntry == null)
			{
				throw new NullReferenceException("Cannot get the role" +
					": The role does not exist");
			}
			try
			{
				// An attribute with no value makes Value null. The ToString call then throws, and
				// the catch reports that as ApplicationException.
				string systemRoleID = roleEntry.Properties["SystemRoleID"].Value.ToString();
				string roleName = roleEntry.Properties["RoleName"].Value.ToString();
				string description = roleEntry.Properties["description"].Value.ToString();
				Role role= new Role(roleID,systemRoleID,roleName,description);
				return role;
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot get the role: ",e);
			}
			finally
			{
				// This closes the search's directory connection, which the entry holds.
				roleEntry.Dispose();
			}
		}

		/// <summary>
		/// Get all the roles for a specific system. There might be no roles, in which case
		/// we just return null. We then iterate through the role entries found under the
		/// EllaVioRole OU in order to create a role object for each of them.
		/// </summary>
		/// <param name="sysID">System ID</param>
		/// <returns>an array of roles of a system</returns>
		public Role[] GetAllRolesBySysID(int sysID)
		{
			DirectoryEntry[] roleEntries = GetAllRoleEntriesBySysID(sysID);
			// No roles gives null, never an empty array.
			if (roleEntries == null)
			{
				return null;
			}
			Role[] roles = new Role[roleEntries.Length];
			try
			{
				for (int i=0; i<roleEntries.Length; i++)
				{
					int roleID = int.Parse(roleEntries[i].Properties["RoleID"].Value.ToString());
					string systemRoleID = roleEntries[i].Properties["SystemRoleID"].Value.ToString();
					string roleName = roleEntries[i].Properties["RoleName"].Value.ToString();
					string description = roleEntries[i].Properties["description"].Value.ToString();
					roles[i]= new Role(roleID,systemRoleID,roleName,description);
				}
				return roles;
			}
			catch (Exception e)
			{
				// Failures here are thrown as Exception, not ApplicationException, so callers
				// catching ApplicationException will not catch them.
				throw new Exception("Cannot get the role: ",e);
			}
		}

		/// <summary>
		/// Do the actual setting of the role properties in the Role DirectoryEntry object.
		/// </summary>
		/// <param name="roleEntry">the role entry, must not be null</param>
		/// <param name="roleID">The ID of the role</param>
		/// <param name="sysID">The ID of the system where the role belongs to</param>
		/// <param name="systemRoleID">the system specific role ID</param>
		/// <param name="roleName">the name of the role</param>
		/// <param name="description">The role description</param>
		/// <param name="isNew">true if the role is a new one</param>
		internal void SetRole(DirectoryEntry roleEntry, int roleID, int sysID, string systemRoleID, 
			string roleName, string description, bool isNew)
		{
			if (roleEntry == null)
			{
				throw new ArgumentNullException("roleEntry");
			}
			try
			{
				// All attributes are staged in memory and written together by the single
				// CommitChanges below.
				roleEntry.Properties["RoleID"].Value = roleID.ToString();
				roleEntry.Properties["SystemID"].Value = sysID.ToString();
				roleEntry.Properties["SystemRoleID"].Value=systemRoleID;
				roleEntry.Properties["description"].Value = description;
				roleEntry.Properties["RoleName"].Value = roleName;
				if (isNew)
				{
					// These are set only on creation and must match the CN "role_<ID>" chosen in
					// AddRole.
					string roleNamePrefix = string.Format("role_{0}",roleID);
					roleEntry.Properties["name"].Value = roleNamePrefix;
					roleEntry.Properties["sAMAccountName"].Value = roleNamePrefix;
                    // The flags combine into a domain-local, security-enabled group, which lets
                    // the role hold members through its member attribute.
                    roleEntry.Properties["groupType"].Value = ((int)(ActiveDs.ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP
                        | ActiveDs.ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED)).ToString();
				}
				roleEntry.CommitChanges();
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot set the role: ",e);
			}
		}
	
		/// <summary>
		/// Retrieves the DirectoryEntry representation of the roles for a specific
		/// system. The criteria is found by specifying the system ID. We find and save
		/// all the roles with the specific systemID under the EllaVioRole OU.
		/// </summary>
		/// <param name="sysID">System ID</param>
		/// <returns>
		/// null if no role exists for the system
		/// or the role entries of the system
		/// </returns>
		internal DirectoryEntry[] GetAllRoleEntriesBySysID(int sysID)
		{
			SearchResultCollection resultCollection = null;
			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioRoleOU);
				// sysID is an int, so plain concatenation yields a valid filter.
				string searchString = "(&(objectCategory=EllaVioRole)(SystemID=" + sysID + "))";;
				searcher.Filter = searchString;
				resultCollection = searcher.FindAll(); 
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot get the role: ",e);
			}
			using (resultCollection)
			{
				if (resultCollection == null || resultCollection.Count == 0)
				{
					return null;
				}
				DirectoryEntry[] roleEntries = new DirectoryEntry[resultCollection.Count];
				for (int i=0; i<resultCollection.Count; i++)
				{
					roleEntries[i] = resultCollection[i].GetDirectoryEntry();
				}
				return roleEntries;
			}
		}

		/// <summary>
		/// Retrieves the DirectoryEntry of a role object of the specific RoleID.
		/// To get the role we search the roleObject under the EllaVioRole OU.
		/// </summary>
		/// <param name="roleID">the role ID</param>
		/// <returns>the role entry of the role</returns>
		/// <exception cref="NullReferenceException">the role does not exist</exception>
		internal DirectoryEntry GetRoleEntryByRoleID(int roleID)
		{
			SearchResultCollection resultCollection = null;
			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioRoleOU);
				string searchString = "(&(objectCategory=EllaVioRole)(RoleID=" + roleID + "))";
				searcher.Filter = searchString;
				resultCollection = searcher.FindAll();
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot get the role: ",e);
			}
			using (resultCollection)
			{
				if (resultCollection == null || resultCollection.Count == 0)
				{
					// A missing role throws here rather than returning null.
					throw new NullReferenceException("Cannot get the role: the role does not exist");
				}
				// RoleID is expected to be unique, which the retry loop in AddRole maintains.
				// Duplicates are reported instead of picking one.
				if (resultCollection.Count !=1)
				{
					throw new ApplicationException("Cannot get the role: there exists more than one role with the same ID");
				}
				return resultCollection[0].GetDirectoryEntry();
			}
		}
	
		/// <summary>
		/// Retrieves the DirectoryEntry of a system specific role object. No role
		/// objects can share the same system Role ID and sysID combination.
		/// To get the role we search the roleObject under the EllaVioRole OU.
		/// </summary>
		/// <param name="systemRoleID">the system specific role ID</param>
		/// <param name="sysID">System ID</param>
		/// <returns>the role entry of the system role</returns>
		/// <exception cref="NullReferenceException">the system role does not exist</exception>
		internal DirectoryEntry GetRoleEntryBySystemRoleIDSysID(string systemRoleID, int sysID)
		{
			SearchResultCollection resultCollection = null;
			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioRoleOU);
				string searchString = string.Format("(&(objectCategory=EllaVioRole)(&(SystemRoleID={0})(SystemID={1})))",
					EscapeFilterValue(systemRoleID),sysID);
				searcher.Filter = searchString;
				resultCollection = searcher.FindAll();
			}
			catch (Exception e)
			{
				throw new ApplicationException("Cannot get the role: ",e);
			}
			using (resultCollection)
			{
				if (resultCollection == null || resultCollection.Count == 0)
				{
					throw new NullReferenceException("Cannot get the role: the role object does not exist");
				}
				// A systemRoleID must be unique within its system, and AddRole skips pairs that
				// already exist.
				if (resultCollection.Count !=1)
				{
					throw new ApplicationException("Cannot get the role: there exists more than " +
						"one role with the same systemRole ID belonging to the same system");
				}
				return resultCollection[0].GetDirectoryEntry();
			}
		}

		/// <summary>
		/// Escapes the special characters of a value used in an LDAP search filter.
		/// </summary>
		/// <param name="value">the value to escape</param>
		/// <returns>the escaped value</returns>
		private static string EscapeFilterValue(string value)
		{
			// Null is returned unchanged rather than converted to an empty string.
			if (value == null)
			{
				return null;
			}
			StringBuilder escaped = new StringBuilder();
			foreach (char c in value)
			{
				switch (c)
				{
					// Each special character becomes a backslash and its two-digit hex code. For
					// example, "a*(b)" becomes "a\2a\28b\29".
					case '\\':
						escaped.Append("\\5c");
						break;
					case '*':
						escaped.Append("\\2a");
						break;
					case '(':
						escaped.Append("\\28");
						break;
					case ')':
						escaped.Append("\\29");
						break;
					case '\0':
						escaped.Append("\\00");
						break;
					default:
						escaped.Append(c);
						break;
				}
			}
			return escaped.ToString();
		}
	}
}
