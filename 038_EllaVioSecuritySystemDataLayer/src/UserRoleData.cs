using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using EllaVio.SecuritySystem.ModelLayer;
namespace EllaVio.SecuritySystem.DataLayer
{
	/// <summary>
	///  The UserRoleData Data Layer object that handles Create, Read, Update, and Remove 
	///  operations on UserRole objects.  
	/// </summary>
	public class UserRoleData : BaseData
	{
		#region consts
		private class consts
		{
			public const string ADD_ERROR_MESSAGE = "Cannot add a userrole: ";
			public const string UPDATE_ERROR_MESSAGE = "Cannot update a userrole: ";
			public const string REMOVE_ERROR_MESSAGE = "Cannot delete the userrole: ";
			public const string LOOKUP_ERROR_MESSAGE = "Cannot check whether the userrole exists: ";
			public const string GET_ERROR_MESSAGE = "Cannot get the userrole: ";
			public const string SET_ERROR_MESSAGE = "Cannot set the userrole: ";
		}
		#endregion

		#region singleton definition
		/// <summary>
		/// 
		/// The Singleton instance
		/// 
		/// </summary>
		public static UserRoleData Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// 
		/// A private constructor to make the class a singleton
		/// 
		/// </summary>
		private UserRoleData()
		{}
    
		/// <summary>
		/// 
		/// Private field holding theSingleton instance
		/// 
		/// </summary>
		private static readonly UserRoleData instance = new UserRoleData();
		#endregion

		#region field(s)
		/// <summary>
		/// 
		/// The ellavio userrole OU DS entry
		/// 
		/// </summary>
		private static DirectoryEntry ellaVioUserRoleOU = null;
		#endregion		
	
		#region properties
		/// <summary>
		/// 
		/// Lazy init the ellavio userrole OU DS entry
		/// 
		/// </summary>
		private DirectoryEntry EllaVioUserRoleOU
		{
			get
			{
				// The OU entry is kept in a static field, so it is searched for once and then
				// reused by every call on the singleton.
				if(ellaVioUserRoleOU == null)	// lazy init 
				{									
					// The search runs under EllaVioOU. If no USERROLE OU exists there, every
					// operation in this class fails with the exception below.
					DirectorySearcher dirSearcher = new DirectorySearcher(EllaVioOU, "OU=USERROLE");
					SearchResult result = dirSearcher.FindOne();
		
					if(result == null)
					{
						throw new Exception("the Ellavio UserRole OU was not created");
					}
					else
					{	
						ellaVioUserRoleOU = new DirectoryEntry(result.Path, AdminUserName, AdminPassword);
					}
				}
				return ellaVioUserRoleOU;
			}
		}
		#endregion

		#region methods

		/// <summary>
		/// 
		/// Add a new UserRole
		/// 
		/// </summary>
		/// <param name="sysID">the system </param>
		/// <param name="userID">the user </param>
		/// <param name="roleID">the role </param>
		public void AddUserRole(int sysID, int userID, int roleID)
		{
			// check whether there already is a userrole
			if(UserRoleExistsByUserIDRoleIDSysID(sysID, userID, roleID))
			{
				// The duplicate check runs before the entry is created, so an existing combination
				// never reaches the directory.
				throw new ApplicationException("Cannot add a userrole: UserRole exists");
			}
          
			// check whether there is a System User with the user and system IDs 
			if(!SystemUserData.Instance.SystemUserExistsByUserIDSysID(userID, sysID))
			{
				// A user role can only be added for a user already tied to that system.
				throw new ApplicationException("Cannot add a userrole: SystemUser does not exist");
			}
          
			// Create the RDN for the new UserRole
			string userRoleId = string.Format("UserRole{0}_{1}_{2}",
				userID, roleID, sysID);
			
			// The new entry is named from the three IDs in user, role, system order. For example,
			// user 7, role 3 and system 2 give "CN=UserRole7_3_2".
			try
			{								
                // Get a reference to the Container then 
                // Add a new entry to the Active Directory
                DirectoryEntry userRoleEntry = 
					EllaVioUserRoleOU.Children.Add("CN=" + userRoleId, //RDN
					"EllaVioUserRole");												  //SchemaClassName	             			
                userRoleEntry.Properties["objectClass"].Value = "EllaVioUserRole";

				// Add new attributes to the UserRole object and persist changes 
				if(SysData.Instance.SystemUsesAdaptor(sysID))
				{
                    // A system that uses an adaptor starts the record as Ready. Every other system
                    // starts it as Dormant, and UpdateUserRole can change the status later.
                    SetUserRole(userRoleEntry, sysID, userID, roleID, (int) UserStatus.UserRoleStatus.Ready);
				}
				else
				{
					SetUserRole(userRoleEntry, sysID, userID, roleID, (int) UserStatus.UserRoleStatus.Dormant);
				}
			}

			catch (Exception ex)
			{
				// Any failure in creating or committing the entry is wrapped here, including the
				// one from SetUserRole.
				throw new ApplicationException("Cannot add a userrole: ", ex);
			}
		}

		/// <summary>
		/// 
		/// Update a new UserRole
		/// 
		/// </summary>
		/// <param name="sysID">the system </param>
		/// <param name="userID">the user </param>
		/// <param name="roleID">the role </param>
		public void UpdateUserRole(int sysID, int userID, int roleID, int statusID)
		{
			// check whether there already is a userrole
			if(!UserRoleExistsByUserIDRoleIDSysID(sysID, userID, roleID))
			{
				throw new ApplicationException("Cannot update a userrole: UserRole does not exist");
			}

			// check whether there is a System User with the user and system IDs 
			if(!SystemUserData.Instance.SystemUserExistsByUserIDSysID(userID, sysID))
			{
				throw new ApplicationException("Cannot add a userrole: SystemUser does not exist");
			}

			try
			{
				// find the directory entry for the UserRole 
				DirectoryEntry userRoleEntry = GetUserRoleEntryByUserIDRoleIDSysID(
					sysID, userID, roleID);

                // All four attributes are written again. The three IDs keep the values used to
                // find the entry, so only the status can actually change.
                using (userRoleEntry)
                {
                    SetUserRole(userRoleEntry, sysID, userID, roleID, statusID);
                }
			}

			catch (Exception ex)
			{
				throw new ApplicationException("Cannot update a userrole: ", ex);
			}
		}

		/// <summary>
		/// 
		/// Remove a UserRole
		/// 
		/// </summary>
		/// <param name="sysID">the system </param>
		/// <param name="userID">the user </param>
		/// <param name="roleID">the role </param>
		public void RemoveUserRole(int sysID, int userID, int roleID)
		{
			// find the the userrole - if it has been found then delete the entry from AD
			DirectoryEntry userRoleEntry = GetUserRoleEntryByUserIDRoleIDSysID(
				sysID, userID, roleID);

			if (userRoleEntry == null)
			{
				throw new ApplicationException("Cannot delete the userrole: the UserRole doest not exist");
			}

			try 
			{	// delete the entry. This will also delete any children of the entry recursively.
				using (userRoleEntry)
				{
					userRoleEntry.DeleteTree();
				}
			}

			catch(Exception ex)
			{
				throw new Exception("Cannot delete the userrole: ", ex);
			}		    
		}

		/// <summary>
		/// 
		/// Remove all UserRole(s) by User ID and Sys ID
		/// 
		/// </summary>
		/// <param name="userID">the user </param>
		/// <param name="sysID">the system </param>
		public void RemoveAllUserRolesByUserIDSysID(
			int userID, int sysID)
		{
			// first we need to get all the directory entries
			// in the EllaVio user role OU.
			DirectoryEntry[] userRoleEntries = GetAllUserRoleEntriesByUserIDSysID(userID, sysID);
			// Finding no matching entries is not an error, so the method returns without deleting
			// anything.
			if(userRoleEntries == null || userRoleEntries.Length == 0)
			{
				return;
			}

			try 
			{	// delete the entries. This will also delete any children of the entries recursively.
				// Entries are deleted one at a time. If one fails, the loop stops, the entries
				// already deleted stay deleted, and the rest remain.
				foreach(DirectoryEntry dirEntry in userRoleEntries)
				{
					dirEntry.DeleteTree();
				}
			}

			catch(Exception ex)
			{
				throw new Exception("Cannot delete the userrole: ", ex);
			}		    
			finally
			{
				DisposeEntries(userRoleEntries);
			}
		}

		/// <summary>
		/// 
		/// Remove all UserRole(s) by RoleID
		/// 
		/// </summary>
		/// <param name="roleID">the role ID</param> 
		public void RemoveAllUserRolesByRoleID(
			int roleID)
		{
			// first we need to get all the directory entries
			// in the EllaVio user role OU.
			DirectoryEntry[] userRoleEntries = GetAllUserRoleEntriesByRoleID(roleID);
			// Having no user roles for this role means there is nothing to remove, so the method
			// returns without error.
			if(userRoleEntries == null || userRoleEntries.Length == 0)
			{
				return;
			}

			try 
			{	// delete the entries. This will also delete any children of the entries recursively.
				foreach(DirectoryEntry dirEntry in userRoleEntries)
				{
					dirEntry.DeleteTree();
				}
			}

			catch(Exception ex)
			{
				throw new Exception("Cannot delete the userrole: ", ex);
			}		    
			finally
			{
				DisposeEntries(userRoleEntries);
			}
		}

		/// <summary>
		/// 
		/// Return the RoleIDs for all userroles for this userID
		/// 
		/// </summary>
		/// <param name="userID">the user ID</param>
		public int[] GetAllRoleIDsByUserID(int userID)
		{
			DirectoryEntry[] userRoleEntries = GetAllUserRoleEntriesByUserID(userID);
			if(userRoleEntries == null || userRoleEntries.Length == 0)
			{
				// Having no user roles gives null, not an empty array, so callers must check for
				// null.
				return null;
			}

			// return roleIDs
			int[] retArray = new int[userRoleEntries.Length];

            try
            {
                for (int i = 0; i < userRoleEntries.Length; i++)
                {
                    // IDs come back in search-result order. The same role ID appears more than
                    // once if the user holds that role in several systems.
                    retArray[i] = Int32.Parse(userRoleEntries[i].Properties["RoleID"].Value.ToString());
                }

                return retArray;
            }
            catch (Exception ex)
            {
                // A missing or non-numeric RoleID attribute on any entry ends the whole call with
                // this exception.
                throw new ApplicationException(consts.GET_ERROR_MESSAGE, ex);
            }
            finally
            {
                DisposeEntries(userRoleEntries);
            }
		}

		/// <summary>
		/// 
		/// Return the RoleIDs for all userroles for this userID for the specified
		/// System.
		/// 
		/// </summary>
		/// <param name="userID">the user ID</param>
        /// <param name="systemID">the system ID</param>
		public int[] GetAllRoleIDsByUserIDSysID(int userID, int systemID)
		{
            DirectoryEntry[] userRoleEntries = GetAllUserRoleEntriesByUserIDSysID(userID, systemID);
			if(userRoleEntries == null || userRoleEntries.Length == 0)
			{
				return null;
			}

			// return roleIDs
			int[] retArray = new int[userRoleEntries.Length];

            try
            {
                for (int i = 0; i < userRoleEntries.Length; i++)
                {
                    // Each entry adds one role ID for this user and system pair.
                    retArray[i] = Int32.Parse(userRoleEntries[i].Properties["RoleID"].Value.ToString());
                }

                return retArray;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(consts.GET_ERROR_MESSAGE, ex);
            }
            finally
            {
                DisposeEntries(userRoleEntries);
            }
		}

		/// <summary>
		/// 
		/// Return the SysIDs for all userroles for this userID
		/// 
		/// </summary>
		/// <param name="userID">the user ID</param>
		public int[] GetAllSysIDsbyUserIDs(int userID)
		{
			DirectoryEntry[] userRoleEntries = GetAllUserRoleEntriesByUserID(userID);
			if(userRoleEntries == null || userRoleEntries.Length == 0)
			{
				return null;
			}

			// return sysIDs
			int[] retArray = new int[userRoleEntries.Length];

            try
            {
                // Parse the int out
                for (int i = 0; i < retArray.Length; i++)
                {
                    // A system ID appears once for each role the user holds in that system, so
                    // repeats are expected.
                    retArray[i] = Int32.Parse(userRoleEntries[i].Properties["SystemID"].Value.ToString());
                }

                return retArray;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(consts.GET_ERROR_MESSAGE, ex);
            }
            finally
            {
                DisposeEntries(userRoleEntries);
            }
		}

		#endregion methods

		#region helper(s)
		/// <summary>
		/// 
		/// Check whether userrole that matches a particular sysID, userID, roleID combination exists in Active Directory
		/// 
		/// </summary>
		/// <param name="sysID">the system </param>
		/// <param name="userID">the user </param>
		/// <param name="roleID">the role </param>
		public bool UserRoleExistsByUserIDRoleIDSysID(int sysID, int userID, int roleID)
		{ 
			try
			{				
				// use a directory searcher to search the EllaVio User Role OU 
				DirectorySearcher searcher = new DirectorySearcher(EllaVioUserRoleOU);

				// set the search filter
				string filter = string.Format("(&(objectCategory=EllaVioUserRole)(&(RoleID={0})(&(UserID={1})(SystemID={2}))))", 
					roleID, userID, sysID);
				searcher.Filter = filter;

				using (SearchResultCollection results = searcher.FindAll())
				{
					// One match or several both count as existing.
					if(results == null || results.Count == 0)
					{
						return false;
					}

					return true;
				}
			}

			catch (Exception ex)
			{
				throw new ApplicationException("Cannot check whether the userrole exists: ",
					ex);
			}
		}

		/// <summary>
		/// 
		/// Check whether userrole that matches a particular 
		/// 
		/// userID, roleID combination exists in Active Directory
		/// 
		/// </summary>
		/// <param name="userID">the user </param>
		/// <param name="roleID">the role </param>
		public bool UserRoleExistsByUserIDRoleID(int userID, int roleID)
		{ 
			try
			{				
				// use a directory searcher to search the EllaVio User Role OU 
				DirectorySearcher searcher = new DirectorySearcher(EllaVioUserRoleOU);

				// set the search filter
				string filter = string.Format("(&(objectCategory=EllaVioUserRole)(&(RoleID={0})(UserID={1})))", 
					roleID, userID);
				searcher.Filter = filter;

				using (SearchResultCollection results = searcher.FindAll())
				{
					if(results == null || results.Count == 0)
					{
						return false;
					}

					return true;
				}
			}

			catch (Exception ex)
			{
				throw new ApplicationException("Cannot check whether the userrole exists: ",
					ex);
			}
		}

		/// <summary>
		/// 
		/// Set userrole properties
		/// 
		/// </summary>
		/// <param name="userRoleEntry">the userrole directory entry </param>
		/// <param name="sysID">the System ID </param>
		/// <param name="userID">the user ID </param>
		/// <param name="roleID">the role ID </param>
		/// <param name="statusID">the status ID </param>
        internal void SetUserRole(DirectoryEntry userRoleEntry, int sysID, int userID, int roleID, int statusID)
		{
			if(userRoleEntry == null)
			{
				// A null entry is rejected before any attribute is touched.
				throw new ArgumentNullException("userRoleEntry");
			}

			try
			{ 
				// set attributes on DirectoryEntry 
				userRoleEntry.Properties["UserID"].Value = userID.ToString();
				userRoleEntry.Properties["RoleID"].Value = roleID.ToString();
                userRoleEntry.Properties["SystemID"].Value = sysID.ToString();
				// The attributes are set in memory first and reach the directory only on the
				// commit that follows. Either all of them are saved or none are.
				userRoleEntry.Properties["StatusID"].Value = statusID.ToString();	
		
				// persist the changes back to Active Directory
				userRoleEntry.CommitChanges();
			}

			catch (Exception ex)
			{
				throw new ApplicationException("Cannot set the userrole: ", ex);
			}
		}

		/// <summary>
		/// 
		/// Get All userroles for a userID
		/// 
		/// </summary>
		/// <param name="userID">the userID </param>
        internal DirectoryEntry[] GetAllUserRoleEntriesByUserID(int userID)
		{
			SearchResultCollection results = null;

			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioUserRoleOU);

				// This matches on UserID alone, across every system and role.
				string filter = string.Format("(&(objectCategory=EllaVioUserRole)(UserID={0}))", userID);

				searcher.Filter = filter;
				results = searcher.FindAll();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Cannot get the userrole: ", ex);
			}

			using (results)
			{
				// Having no matches gives null rather than an empty array. The removal and lookup
				// methods above rely on this null.
				if (results == null || results.Count == 0)
				{
					return null;
				}
			
				DirectoryEntry [] retRoleArray = new DirectoryEntry [results.Count];
				for(int i = 0; i < results.Count; i++)
				{
					// Each search result is turned into its own DirectoryEntry, which the caller then
					// reads or deletes.
					retRoleArray[i] = results[i].GetDirectoryEntry();
				}
				return retRoleArray; 
			}
		}	

		/// <summary>
		/// 
		/// Get All userroles for a roleID
		/// 
		/// </summary>
		/// <param name="roleID">the roleID </param>
        internal DirectoryEntry[] GetAllUserRoleEntriesByRoleID(int roleID)
		{
			SearchResultCollection results = null;

			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioUserRoleOU);

				// This matches on RoleID alone, across every user and system.
				string filter = string.Format("(&(objectCategory=EllaVioUserRole)(RoleID={0}))", roleID);

				searcher.Filter = filter;
				results = searcher.FindAll();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Cannot get the userrole: ", ex);
			}

			using (results)
			{
				if (results == null || results.Count == 0)
				{
					return null;
				}
			
				DirectoryEntry [] retRoleArray = new DirectoryEntry [results.Count];
				for(int i = 0; i < results.Count; i++)
				{
					retRoleArray[i] = results[i].GetDirectoryEntry();
				}
				return retRoleArray; 
			}
		}	

		/// <summary>
		/// 
		/// Get All userroles for a userID/sysID combination
		/// 
		/// </summary>
		/// <param name="userId">the userID </param>
		/// <param name="sysId">the sysID </param>
        internal DirectoryEntry[] GetAllUserRoleEntriesByUserIDSysID(int userId, int sysId)
		{
			SearchResultCollection results = null;

			try
			{
				DirectorySearcher searcher = new DirectorySearcher(EllaVioUserRoleOU);

				// This matches on user and system, across every role.
				string filter = string.Format("(&(objectCategory=EllaVioUserRole)(&(UserID={0})(SystemID={1})))", userId, sysId);

				searcher.Filter = filter;
				results = searcher.FindAll();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Cannot get the userrole: ", ex);
			}

			using (results)
			{
				if (results == null || results.Count == 0)
				{
					return null;
				}
			
				DirectoryEntry [] retRoleArray = new DirectoryEntry [results.Count];
				for(int i = 0; i < results.Count; i++)
				{
					retRoleArray[i] = results[i].GetDirectoryEntry();
				}
				return retRoleArray; 
			}
		}	

		/// <summary>
		/// 
		/// Get the UserRole directory entry
		/// 
		/// </summary>
		/// <param name="sysID">the system </param>
		/// <param name="userID">the user </param>
		/// <param name="roleID">the role </param>
        internal DirectoryEntry GetUserRoleEntryByUserIDRoleIDSysID(int sysID, int userID, int roleID)
		{ 
			SearchResultCollection results = null;

			try
			{					
				// use a directory searcher to search the EllaVio User Role OU 
				DirectorySearcher searcher = new DirectorySearcher(EllaVioUserRoleOU);

				// set the search filter
				string filter = string.Format("(&(objectCategory=EllaVioUserRole)(&(RoleID={0})(&(UserID={1})(SystemID={2}))))", 
					roleID, userID, sysID);
				
				searcher.Filter = filter;
				results = searcher.FindAll();
			}

			catch (Exception ex)
			{
				// Search failures are wrapped here, separately from the not-found and duplicate
				// cases below.
				throw new ApplicationException("Cannot get the userrole: ", ex);
			}
				
			using (results)
			{
				// check there is only one userrole 
				if(results == null || results.Count == 0)
				{
					// Finding no match throws here instead of returning null, so callers that get an
					// entry back always hold exactly one record.
					throw new NullReferenceException("Cannot get the userrole: the UserRole object does not exist");
				}
				
				// Update and Remove act on the single entry returned, so two records for the same
				// user, role and system are refused rather than one being picked.
				if( results.Count != 1)
				{
					throw new ApplicationException("Cannot get the userrole: there exists more then one UserRole object for the specified role and user");
				}

				return results[0].GetDirectoryEntry();
			}
		}
		#endregion 
	}	
}
