using System;
using System.DirectoryServices;
using EllaVio.SecuritySystem.ModelLayer;

namespace EllaVio.SecuritySystem.DataLayer
{
	/// <summary>
	/// Singleton data access for SystemUser nodes, one per pair of user and system, stored under
	/// the SYSTEMUSER OU below EllaVioOU.
	/// </summary>
	public class SystemUserData:BaseData
	{
		//the systemuser route
		private readonly static SystemUserData instance = new SystemUserData();
		//avoid reference the object every time
		static DirectoryEntry ellaVioSystemUserOU;
		/// <summary>The singleton of the SystemUserData</summary>
		public static SystemUserData Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// Found on first use and cached in a static field, so every instance and thread shares one
		/// entry; the search runs again only while the field is still null.
		/// </summary>
		private DirectoryEntry EllaVioSystemUserOU
		{
			get
			{
				//initialize the DirectoryEntry
				if (ellaVioSystemUserOU == null)
				{
					/*get the EllaVioSystemUser OU*/
					DirectorySearcher searchOU = new DirectorySearcher(EllaVioOU);
					searchOU.Filter = "OU=SYSTEMUSER";
					SearchResult result = searchOU.FindOne();
					// A missing OU is reported as NullReferenceException rather than
					// ApplicationException, so callers that catch only ApplicationException will
					// not see it.
					if (result == null) 
						throw new NullReferenceException("the EllaVioSystemUser OU was not created");//if fail to find the OU throw new NullReferenceException
					//avoid multiple DirectoryEntry constructor invocations, the resource is not released until the application ends
					ellaVioSystemUserOU = new DirectoryEntry(result.Path, AdminUserName, AdminPassword);
				}
				return ellaVioSystemUserOU;
			}
		}

		/// <summary>Constructor</summary>
		private SystemUserData()
		{}

		/// <summary>Add a systemuser</summary>
		/// <param name="userID">The id of the user</param>
		/// <param name="sysID">The id of the system</param>
		/// <exception cref="ApplicationException">Throwed if failed to add the SystemUser object</exception>
		public void AddSystemUser(int userID, int sysID)
		{
			//User has to exist
			if(!UserData.Instance.UserExistsByUserID(userID))
				throw new ApplicationException("Cannot add a systemuser: the user does not exist");
			//System has to exist
			if(!SysData.Instance.SystemExistsBySysID(sysID))
				throw new ApplicationException("Cannot add a systemuser: the system does not exist");
			//SystemUser with same userID and sysID should not exist
			if(SystemUserExistsByUserIDSysID(userID,sysID))
				throw new ApplicationException("Cannot add a systemuser: the systemuser already exists");

			// The CN comes from both ids, so user 12 on system 7 gives "SystemUser12_7"; a second
			// node for the same pair collides on this name as well as failing the existence check
			// above.
			string systemUserID = "SystemUser" + userID + "_" + sysID;

			// Statuses written here: 1 with the pending message when the system uses an adaptor, 3
			// otherwise.
			try 
			{
				// add a systemuser node in the Directory
				DirectoryEntry newSystemUser = EllaVioSystemUserOU.Children.Add("CN=" + systemUserID, EllaVioSystemUser);
				newSystemUser.Properties["objectClass"].Value = EllaVioSystemUser;
				//if the system uses an adaptor then defaultSystemUserName, message and statusID are used
				if(SysData.Instance.SystemUsesAdaptor(sysID))
					SetSystemUser(newSystemUser, userID, sysID, consts.DEFAULT_SYSTEMUSERNAME, 1, consts.DEFAULT_PENDINGMESSAGE);
				else //otherwise noadaptor message is used and statusID is set to active
					SetSystemUser(newSystemUser, userID, sysID, consts.DEFAULT_SYSTEMUSERNAME, 3, consts.DEFAULT_UNDEFINEDSYSTEMADAPTORMESSAGE);
			}
			catch (Exception ex) { throw new ApplicationException(consts.ADD_ERROR_MESSAGE,ex); }
		}

		/// <summary>Add a systemuser with the specified systemuser name</summary>
		/// <param name="userID">The id of the user</param>
		/// <param name="sysID">The id of the system</param>
		/// <param name="systemUsername">The identifier of the user in the system</param>
		/// <exception cref="ApplicationException">Throwed if failed to add the SystemUser object</exception>
		public void AddSystemUser(int userID, int sysID, string systemUsername)
		{
			//User has to exist
			if(!UserData.Instance.UserExistsByUserID(userID))
				throw new ApplicationException("Cannot add a systemuser: the user does not exist");
			//System has to exist
			if(!SysData.Instance.SystemExistsBySysID(sysID))
				throw new ApplicationException("Cannot add a systemuser: the system does not exist");
			//SystemUser with same userID and sysID should not exist
			if(SystemUserExistsByUserIDSysID(userID,sysID))
				throw new ApplicationException("Cannot add a systemuser: the systemuser already exists");

			string systemUserID = "SystemUser" + userID + "_" + sysID;

			// This overload stores the given name and, for adaptor systems, status 4 with the
			// unsuccessful message instead of status 1 and pending.
			try 
			{
				// add a systemuser node in the Directory
				DirectoryEntry newSystemUser = EllaVioSystemUserOU.Children.Add("CN=" + systemUserID, EllaVioSystemUser);
				newSystemUser.Properties["objectClass"].Value = EllaVioSystemUser;
				//if the system uses an adaptor then the update unsuccessful message and statusID are used
				if(SysData.Instance.SystemUsesAdaptor(sysID))
					SetSystemUser(newSystemUser, userID, sysID, systemUsername, 4, consts.DEFAULT_UPDATEUNSUCCESSFULMESSAGE);
				else //otherwise noadaptor message is used and statusID is set to active
					SetSystemUser(newSystemUser, userID, sysID, systemUsername, 3, consts.DEFAULT_UNDEFINEDSYSTEMADAPTORMESSAGE);
			}
			catch (Exception ex) { throw new ApplicationException(consts.ADD_ERROR_MESSAGE,ex); }
		}

		/// <summary>Update the specified systemUser</summary>
		/// <param name="userID">The id of the user</param>
		/// <param name="sysID">The id of the system</param>
		/// <param name="systemUserName">The identifier of the user in the system</param>
		/// <exception cref="Exception">If the operation fails</exception>
		/// <remarks>The SystemUser must exist, the user must exist, the system must exist</remarks>
		public void UpdateSystemUser(int userID, int sysID, string systemUserName, int statusID)
		{
			//user has to exist
			if(!UserData.Instance.UserExistsByUserID(userID))
				throw new Exception("Cannot add a systemuser: the user does not exist");
			//system has to exist
			if(!SysData.Instance.SystemExistsBySysID(sysID))
				throw new Exception("Cannot add a systemuser: the system does not exist");
			//systemuser has to exist
			if(!SystemUserExistsByUserIDSysID(userID,sysID))
				throw new Exception("Cannot update a systemuser: the systemuser does not exist");
			//attempt to update the systemuser
			try
			{
				// The existence check above runs as a separate search, so the entry can disappear
				// in between; that case surfaces here wrapped in ApplicationException.
				DirectoryEntry systemUserEntry = GetSystemUserEntryByUserIDSysID(userID, sysID);
				// The message is always the successful one, whatever statusID the caller passes.
				SetSystemUser(systemUserEntry, userID, sysID, systemUserName, statusID, consts.DEFAULT_UPDATESUCCESSFULMESSAGE);
			}
			catch(Exception ex) { throw new ApplicationException(consts.UPDATE_ERROR_MESSAGE,ex); }
		}

		/// <summary>Remove a systemuser</summary>
		/// <param name="userID">The id of the user</param>
		/// <param name="sysID">The id of the system</param>
		public void RemoveSystemUser(int userID, int sysID)
		{
			// This lookup throws NullReferenceException when nothing matches, so the null check
			// below never returns early for a missing node.
			DirectoryEntry systemUserEntry = GetSystemUserEntryByUserIDSysID(userID, sysID);
			if(systemUserEntry == null)
				return;
			// User roles are removed before the node, so a failure in between leaves the node with
			// no roles rather than roles pointing at a deleted node.
			try
			{
				//remove all userroles which are associated with this systemuser
				UserRoleData.Instance.RemoveAllUserRolesByUserIDSysID(userID, sysID);
				
				systemUserEntry.DeleteTree();
			}
			catch (Exception ex) { throw new Exception(consts.REMOVE_ERROR_MESSAGE, ex); }
		}

		/// <summary>Remove all systemusers that have the same SysID</summary>
		/// <param name="sysID">The id of the system</param>
		/// <remarks>it does nothing if the system does not exist or there does not exist any systemusers using this system</remarks>
		public void RemoveAllSystemUsersBySysID(int sysID)
		{
			//the system may not exist/have systemusers
			DirectoryEntry[] systemUserEntries = GetAllSystemUserEntriesBySysID(sysID);
			// GetAllSystemUserEntriesBySysID returns null, not an empty array, when nothing
			// matches; both cases mean there is nothing to do.
			if(systemUserEntries == null || systemUserEntries.Length == 0)
				return;
			try
			{
				// Each node's roles are removed before the node is deleted. A failure stops the
				// loop, so earlier nodes stay deleted and later ones stay in place.
				foreach(DirectoryEntry systemUserEntry in systemUserEntries)
				{
					//remove all userroles which are associated with this systemuser
					UserRoleData.Instance.RemoveAllUserRolesByUserIDSysID(Int32.Parse(systemUserEntry.Properties[PropertyName.SYSTEMUSER_USERID].Value.ToString()),sysID);
				
					//delete the systemUser
					systemUserEntry.DeleteTree();
				}
			}
			catch (Exception ex) 
			{
				throw new Exception(consts.REMOVE_ERROR_MESSAGE, ex); 
			}
		}

		/// <summary>
		/// Returns the stored name for the pair; this is "default" when the node was added without
		/// a name.
		/// </summary>
		public string GetSystemUserNameByUserIDSysID(int userID, int sysID)
		{
			//get the systemuser entry
			DirectoryEntry systemUserEntry = Instance.GetSystemUserEntryByUserIDSysID(userID, sysID);
			if(systemUserEntry == null)
				throw new NullReferenceException("Cannot get the systemuser: the SystemUser does not exist");
			
			//get the value of SystemUserName property
			try
			{
				return systemUserEntry.Properties[PropertyName.SYSTEMUSER_SYSTEMUSERNAME].Value.ToString();
			}
			catch(Exception ex)
			{
				throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);
			}
		}

		/// <summary>
		/// Returns null, not an empty array, when the user has no SystemUser nodes; a non-numeric
		/// stored SysID becomes ApplicationException.
		/// </summary>
		public int[] GetAllSysIDsbyUserID(int userID)
		{
			//get all systemuser entries
			DirectoryEntry[] systemUserEntries = GetAllSystemUserEntriesByUserID(userID);
			if(systemUserEntries == null) return null;

			int[] result = new int[systemUserEntries.Length];
			//extract syids and store them in int[]
			try
			{
				for(int i = 0; i < systemUserEntries.Length; i++)
					result[i] = System.Int32.Parse(systemUserEntries[i].Properties[PropertyName.SYSTEMUSER_SYSID].Value.ToString());
				return result;
			}
			catch(Exception ex){throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);}
		}

		/// <summary>
		/// Both ids are formatted as integers, so the filter needs no escaping; any number of
		/// matches counts as existing.
		/// </summary>
		public bool SystemUserExistsByUserIDSysID(int userID, int sysID)
		{
			try
			{
				//construct the seacher
				DirectorySearcher searchEngine = new DirectorySearcher(EllaVioSystemUserOU);
							
				const string filterFormat	= "(&(objectCategory=" + EllaVioSystemUser + ")"
											+ "(&("		+	PropertyName.SYSTEMUSER_USERID	+	"={0})"
											+ "("		+	PropertyName.SYSTEMUSER_SYSID	+	"={1})))";



				// format the filter
				string filter = string.Format(
					filterFormat,
					userID,
					sysID
					);
				//the filter is then set for the searcher
				searchEngine.Filter = filter;

				//find all registered systemusers
				using (SearchResultCollection results = searchEngine.FindAll())
				{
					//if OU was not empty, then we return true else false
					return !(results == null || results.Count == 0);
				}
			}
			catch(Exception ex)	{throw new ApplicationException(consts.LOOKUP_ERROR_MESSAGE,ex);}
		}


		/// <summary>set the properties of the specified systemUser</summary>
		/// <param name="systemUserEntry">The user to be set</param>
		/// <param name="userID">The id of the user</param>
		/// <param name="sysID">The id of the system </param>
		/// <param name="systemUserName">The identifier of the user's id in the system</param>
		/// <param name="statusID">The id of the status</param>
		/// <param name="message">The message describing the status</param>
		/// <exception cref="ApplicationException">Throwed if failed to set the required properties of the systemUser</exception>
		internal void SetSystemUser(DirectoryEntry systemUserEntry, int userID, int sysID, string systemUserName, int statusID, string message)
		{
			// Every property, including the message, is written and committed in one
			// CommitChanges, so a new node is only created in the directory once all values are
			// set.
			if(systemUserEntry == null)
				throw new ArgumentNullException("systemUserEntry");

			// set the user's properties
			try
			{
				systemUserEntry.Properties[PropertyName.SYSTEMUSER_USERID].Value = userID.ToString();
				systemUserEntry.Properties[PropertyName.SYSTEMUSER_SYSID].Value = sysID.ToString();
				systemUserEntry.Properties[PropertyName.SYSTEMUSER_STATUSID].Value = statusID.ToString();
				systemUserEntry.Properties[PropertyName.SYSTEMUSER_SYSTEMUSERNAME].Value = systemUserName;
				systemUserEntry.Properties[PropertyName.SYSTEMUSER_MESSAGE].Value = message;
				systemUserEntry.CommitChanges();
			}
			catch(Exception ex) {throw new ApplicationException(consts.SET_ERROR_MESSAGE,ex);}
		}

		/// <summary>return the specified SystemUser object entries</summary>
		/// <param name="userID">The id of the user</param>
		/// <exception cref="ApplicationException">System.DirectoryServices exceptions</exception>
		internal DirectoryEntry[] GetAllSystemUserEntriesByUserID(int userID)
		{
			// Returns null when nothing matches, so callers must check for null before reading
			// Length.
			SearchResultCollection results;
			DirectorySearcher searchEngine;
			string filter;
			try
			{
				// construct the seacher
				searchEngine = new DirectorySearcher(EllaVioSystemUserOU);
							
				// format the filter
				const string filterFormat = "(&(objectCategory=" 
					+ EllaVioSystemUser + ")(" + PropertyName.SYSTEMUSER_USERID +"={0}))";
				filter = string.Format(filterFormat, userID);

				//the filter is then set for the searcher
				searchEngine.Filter = filter;
								
				results = searchEngine.FindAll();
			}
			catch(Exception ex) {throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);}
			// Only the search is wrapped; a failure in GetDirectoryEntry below propagates
			// unwrapped.
			using (results)
			{
				if(results == null || results.Count == 0) return null;
			
				DirectoryEntry[] systemUserEntries = new DirectoryEntry[results.Count];
				for(int i = 0; i < results.Count ; i++)
					systemUserEntries[i] = results[i].GetDirectoryEntry();
				return systemUserEntries;	
			}
		}

		/// <summary>return the specified SystemUser object entries</summary>
		/// <param name="sysID">The id of the system</param>
		/// <exception cref="ApplicationException">System.DirectoryServices exceptions</exception>
		internal DirectoryEntry[] GetAllSystemUserEntriesBySysID(int sysID)
		{
			// Same as the UserID search, keyed on SysID; returns null when nothing matches.
			SearchResultCollection results;
			DirectorySearcher searchEngine;
			string filter;
			try
			{
				// construct the seacher
				searchEngine = new DirectorySearcher(EllaVioSystemUserOU);
							
				// format the filter
				const string filterFormat = "(&(objectCategory=" 
					+ EllaVioSystemUser + ")(" + PropertyName.SYSTEMUSER_SYSID +"={0}))";
				filter = string.Format(filterFormat, sysID);

				//the filter is then set for the searcher
				searchEngine.Filter = filter;
								
				results = searchEngine.FindAll();
			}
			catch(Exception ex) {throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);}
			using (results)
			{
				if(results == null || results.Count == 0) return null;
			
				DirectoryEntry[] systemUserEntries = new DirectoryEntry[results.Count];
				for(int i = 0; i < results.Count ; i++)
					systemUserEntries[i] = results[i].GetDirectoryEntry();
				return systemUserEntries;	
			}
		}

		/// <summary>return the specified SystemUser object</summary>
		/// <param name="userID">The id of the user</param>
		/// <param name="sysID">The id of the system</param>
		/// <exception cref="ApplicationException">System.DirectoryServices exceptions</exception>
		/// <exception cref="NullReferenceException">Throwed when the SystemUser object does not exist</exception>
		internal DirectoryEntry GetSystemUserEntryByUserIDSysID(int userID, int sysID)
		{
			/* the search function of System.DirectoryService*/
			SearchResultCollection results;
			try
			{
				//construct the seacher
				DirectorySearcher searchEngine = new DirectorySearcher(EllaVioSystemUserOU);

				// format the filter, the string have to be tokenized to avoid the dirty ones
				const string filterFormat	= "(&(objectCategory=" + EllaVioSystemUser + ")" 
					+ "(&("		+	PropertyName.SYSTEMUSER_USERID	+	"={0})"
					+ "("		+	PropertyName.SYSTEMUSER_SYSID	+	"={1})))";

				//the filter is then set for the searcher
				string filter = string.Format(
					filterFormat,
					userID,
					sysID
					);
				searchEngine.Filter = filter;

				//find the SystemUser object for the specified user and system
				results = searchEngine.FindAll();
			}
			catch(Exception ex)	{throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);}
			// No match throws NullReferenceException, and more than one match throws
			// ApplicationException, so callers get exactly one entry or an exception.
			using (results)
			{
				if(results == null || results.Count == 0)
					throw new NullReferenceException("Cannot get the systemuser: the SystemUser object does not exist");
				if (results.Count != 1)
					throw new ApplicationException("Cannot get the systemuser: There exists more then one SystemUser object the specified user and system");
				return results[0].GetDirectoryEntry();
			}
			
		}
		#region consts

		/// <summary>
		/// Status text stored on nodes, and prefixes for wrapped exception messages.
		/// </summary>
		private class consts
		{
			public const string DEFAULT_SYSTEMUSERNAME = "default";
			public const string DEFAULT_PENDINGMESSAGE = "Employee update in legacy system is being processed";
			public const string DEFAULT_UPDATEUNSUCCESSFULMESSAGE = "Employee update in legacy system has failed";
			public const string DEFAULT_UPDATESUCCESSFULMESSAGE = "Employee update in legacy system is successful";
			public const string DEFAULT_UNDEFINEDSYSTEMADAPTORMESSAGE = "The system does not use a legacy adaptor";

			public const string ADD_ERROR_MESSAGE	= "Cannot add a systemuser: ";
			public const string UPDATE_ERROR_MESSAGE = "Cannot update a systemuser: ";
			public const string REMOVE_ERROR_MESSAGE	= "Cannot delete the systemuser: ";
			public const string LOOKUP_ERROR_MESSAGE	= "Cannot check whether the systemuser exists: ";
			public const string GET_ERROR_MESSAGE = "Cannot get the systemuser: ";
			public const string SET_ERROR_MESSAGE = "Cannot set the systemuser: ";
		}
		#endregion 
	}
}
