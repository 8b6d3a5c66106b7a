using System;
using System.DirectoryServices;
using EllaVio.SecuritySystem.ModelLayer;
using EllaVio.SecuritySystem.ModelLayer.EmployeeChange;

namespace EllaVio.SecuritySystem.DataLayer
{
	/// <summary>UserData singleton class</summary>
	public sealed class UserData:BaseData
	{
		/// <summary>The uniq route of the UserData</summary>
		private readonly static UserData instance = new UserData();
		/// <summary>
		/// Shared cache of the USER OU entry, filled by EllaVioUserOU on first use.
		/// </summary>
		static DirectoryEntry ellaVioUserOU;

		/// <summary>Gets the uniq route of this UserData object</summary>
		public static UserData Instance
		{
			get { return instance;}
		}

		#region properties
		/// <summary>Gets the reference of the EllaVioUser OU</summary>
		/// <exception cref="Exception">Throwed if EllaVioUserOU does not exist</exception>
		private DirectoryEntry EllaVioUserOU
		{
			get
			{
				//initialize the DirectoryEntry
				if (ellaVioUserOU == null)
				{
					/*get the EllaVioUser OU*/
					DirectorySearcher searchOU = new DirectorySearcher(EllaVioOU);
					searchOU.Filter = "OU=USER";
					SearchResult result = searchOU.FindOne();
					if (result == null)
						throw new Exception("the Ellavio User OU was not created");//if fail to find the OU throw new Exception
					//avoid multiple DirectoryEntry constructor invocations, the resource is not released until the application ends
					ellaVioUserOU = new DirectoryEntry(result.Path, AdminUserName, AdminPassword);
				}
				return ellaVioUserOU;
			}
		}
		#endregion

		/// <summary>Constructor</summary>
		private UserData()
		{}

		/// <summary>Add a User</summary>
		/// <param name="user">The User object to be added</param>
		/// <exception cref="ApplicationException">Throwed if failed to add the User object</exception>
		public void AddUser(EmployeeDetails user)
		{
			if (user == null)
				throw new ArgumentNullException("user");

			//new user has to be unique
			if(UserExistsByUserID(user.ID))
				throw new ApplicationException("Cannot add user: the user already exists");
			// The CN uses only the id, "User_42" for id 42, while the stored user name is the last
			// name plus the id.
			string userName = string.Format("User_{0}",user.ID);

			//exception will be thrown if the dn is already in use
			try
			{		
				// Children.Add only stages the node; SetUser's first CommitChanges creates it, and
				// the password is set in a second commit after that.
				DirectoryEntry newUser = EllaVioUserOU.Children.Add("CN=" + userName, EllaVioUser);
				newUser.Properties["objectClass"].Value = EllaVioUser;
				SetUser(newUser, user, EmployeeOperation.Add);
			}
			catch(Exception ex) {throw new ApplicationException(consts.ADD_ERROR_MESSAGE,ex);}
		}

		/// <summary>update the specified user</summary>
		/// <param name="user">The user to be updated</param>
		/// <exception cref="ApplicationException">Throwed if the user does not exist or an error occurred during the update</exception>
		public void UpdateUser(EmployeeDetails user)
		{
			if (user == null)
				throw new ArgumentNullException("user");
			//the user has to exists
			if(!UserExistsByUserID(user.ID))
				throw new ApplicationException("Cannot update user: the user does not exist");
			try
			{		
				DirectoryEntry userEntry = GetUserEntryByUserID(user.ID);
				SetUser(userEntry,user, EmployeeOperation.Update);
			}
			catch(Exception ex){throw new ApplicationException(consts.UPDATE_ERROR_MESSAGE,ex);}
		}

		/// <summary>Change the password of the specified user</summary>
		/// <param name="userID">The id of the user which the password will be changed</param>
		/// <param name="newPassword">The new password of the user</param>
		/// <param name="oldPassword">The old password of the user</param>
		/// <param name="passwordQuestion">The new password question of the user</param>
		/// <param name="passwordAnswer">The new password answer of the user</param>
		/// <exception cref="ArgumentNullException">Throwed if the arguments are null</exception>
		/// <exception cref="ApplicationException">Throwed if an error occurred</exception>
		/// <remarks>If only password was to changed, simply pass empty strings as the values of the two other params</remarks>
		public bool ChangeUserPassword(int userID, string newPassword, string oldPassword, string passwordQuestion, string passwordAnswer)
		{
			// The question and answer may be null or empty, and then they are left unchanged; only
			// the two passwords are required.
			if (newPassword == null)
				throw new ArgumentNullException("newPassword");
			if (oldPassword == null)
				throw new ArgumentNullException("oldPassword");
			//the user with the specified UserID should exist
			if(!Instance.UserExistsByUserID(userID))
				throw new ApplicationException("Cannot change the password: The user does not exist");
			try
			{
				DirectoryEntry d = Instance.GetUserEntryByUserID(userID);
				// The user, bound with the old password, writes the new one, so a wrong old
				// password makes this call throw and nothing else is changed.
				d.RefreshCache(new string[] {"distinguishedName"});
				DirectoryEntry self = new DirectoryEntry(d.Path, (string)d.Properties["distinguishedName"].Value, oldPassword);
				self.Properties["userPassword"].Value = newPassword;
				self.CommitChanges();
				d.CommitChanges();
				// The question and the answer are committed separately after the password, so a
				// failure here leaves the new password in force.
				if(passwordQuestion != null && passwordQuestion.Length > 0)
				{
					d.Properties[PropertyName.USER_PASSWORDQUESTION].Value = passwordQuestion;
					d.CommitChanges();
				}

				if(passwordAnswer != null && passwordAnswer.Length > 0)
				{
					d.Properties[PropertyName.USER_PASSWORDANSWER].Value = passwordAnswer;
					d.CommitChanges();
				}
			}
			catch(Exception ex) {throw new ApplicationException(consts.CHANGEPASSWORD_ERROR_MESSAGE,ex);}
			// Always true on return; every failure is reported by an exception instead.
			return true;
		}

		/// <summary>Delete the specified user</summary>
		/// <param name="user">The user to be deleted</param>
		/// <exception cref="NullReferenceException">Throwed if the user does not exist</exception>
		/// <exception cref="ApplicationException">Throwed if an error occurred during the deletion</exception>
		public void DeleteUser(EmployeeDetails user)
		{
			if (user == null)
				throw new ArgumentNullException("user");
			
			// A missing user throws NullReferenceException from the lookup, not the
			// ApplicationException named below.
			DirectoryEntry entry = GetUserEntryByUserID(user.ID);
			if(entry == null)
				throw new ApplicationException("Cannot delete the user: the user does not exist");
			try
			{
				entry.DeleteTree();
			}
			catch(Exception ex) {throw new ApplicationException(consts.REMOVE_ERROR_MESSAGE,ex);}		
		}

		/// <summary>Whether the specefied user exists</summary>
		/// <param name="userID">The id of the user</param>
		public bool UserExistsByUserID(int userID)
		{
			// Matches on EMPLOYEE_ID, while GetUserEntryByUserID matches on USER_USERID; SetUser
			// writes the same id to both.
			try
			{
				//construct the seacher
				DirectorySearcher searchEngine = new DirectorySearcher(EllaVioUserOU);
			
				// format the filter
				string filter = "(&(objectCategory=" + EllaVioUser +
					")("	+	PropertyName.EMPLOYEE_ID	+	"="	+	userID.ToString()	+	"))";
				//the filter is then set for the searcher
				searchEngine.Filter = filter;

				//find all registered users
				using (SearchResultCollection results = searchEngine.FindAll())
				{
					//if OU was not empty, then we return true else false
					return !(results == null || results.Count == 0);
				}
			}
			catch(Exception ex)	{throw new ApplicationException(consts.LOOKUP_ERROR_MESSAGE,ex);}
		}

		/// <summary>gets the UserID of the specified user</summary>
		/// <param name="userName">The UserName of the user</param>
		/// <exception cref="NullReferenceException">Throwed when the specified user does not exist</exception>
		/// <exception cref="ApplicationException">Throwed when an error occurred</exception>
		public int GetUserIDByUserName(string userName)
		{
			// An empty name is rejected like null, with ArgumentNullException.
			if (userName == null || userName.Length == 0)
				throw new ArgumentNullException("userName");
			//get the user's entry and get the userId
			DirectoryEntry entry = GetUserEntryByUserName(userName);
			if(entry == null)
				throw new ApplicationException("Cannot get the user: the user does not exist");
			try
			{
				// The stored value comes back as text; one that is not a number fails and is
				// wrapped in ApplicationException.
				return int.Parse(entry.Properties[PropertyName.USER_USERID].Value.ToString());
			}
			catch(Exception ex){throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);}
		}
		#region internal methods

		/// <summary>set the properties of the specified user</summary>
		/// <param name="userEntry">The user to be set</param>
		/// <exception cref="ApplicationException">Throwed if failed to set the required properties of the user</exception>
		internal string SetUser(DirectoryEntry userEntry, EmployeeDetails user, EmployeeOperation op)
		{
			if(userEntry == null)
				throw new ArgumentNullException("userEntry");
			
			if(user == null)
				throw new ArgumentNullException("user");
			
			// Last name followed by the id, so "Smith" with id 42 gives "Smith42"; this value is
			// also the sAMAccountName and the prefix of the UPN.
			string userName = user.LastName + user.ID;
			// set the user's properties
			try
			{
				userEntry.Properties[PropertyName.USER_FIRSTNAME].Value = user.FirstName;
				userEntry.Properties[PropertyName.USER_LASTNAME].Value = user.LastName;
				userEntry.Properties[PropertyName.USER_USERNAME].Value = userName;
				userEntry.Properties[PropertyName.USER_USERID].Value = user.ID.ToString();
				// Add sets the password question and answer to "default"; an update leaves
				// the values set by ChangeUserPassword as they are.
				if(op == EmployeeOperation.Add)
				{
					userEntry.Properties[PropertyName.USER_PASSWORDQUESTION].Value = "default";
					userEntry.Properties[PropertyName.USER_PASSWORDANSWER].Value = "default";
				}
				userEntry.Properties[PropertyName.USER_EXPIREPASSWORD].Value =	false.ToString();
				userEntry.Properties[PropertyName.USER_EXPIRYDATE].Value =		(-1).ToString();
				userEntry.Properties[PropertyName.EMPLOYEE_ID].Value =          user.ID.ToString();
                // A single space is stored when there is no email, because an empty string cannot
                // be assigned as a directory value.
                if ((user.Contact_Info == null) || 
                    (user.Contact_Info.Email == null) ||
                    (user.Contact_Info.Email.Length == 0))
                {
                    userEntry.Properties[PropertyName.USER_EMAIL].Value =			" ";
                }
                else
                {
                    userEntry.Properties[PropertyName.USER_EMAIL].Value = user.Contact_Info.Email;
                }
				userEntry.Properties[PropertyName.USER_SAMACCOUNTNAME].Value =	userName;
				// For example, "Smith42@" followed by EllaVioDomainName.
				userEntry.Properties[PropertyName.USER_USERPRINCIPALNAME].Value=userName + '@' + EllaVioDomainName;
				userEntry.CommitChanges();
			}
			catch(Exception ex)	{throw new ApplicationException(consts.SET_ERROR_MESSAGE,ex);}
			/* Add needs to set the default password and account control*/
			if(op == EmployeeOperation.Add)
			{
				// set the user's properties
				try
				{
                    // The password needs the object to exist, so it is set only after the first
                    // commit; on Add, 512 enables the account after that.
                    userEntry.Properties["userPassword"].Value = consts.DEFAULT_PASSWORD;
					userEntry.Properties[PropertyName.USER_USERACCOUNTCONTROL].Value =	512.ToString();//normal user
					userEntry.CommitChanges();
				}
				catch(Exception ex)
				{
					// remove the partly created object so that the add can be retried
					try { userEntry.DeleteTree(); } catch(Exception) {}
					throw new ApplicationException(consts.SET_ERROR_MESSAGE + "the password supplied does not meet the AD requirements",ex);
				}
			}
			return userName;
		}

		/// <summary>return the DirectoryEntry object of the specified user</summary>
		/// <param name="userName">The name of the user</param>
		/// <returns>the DirectoryEntry object of the specified user</returns>
		internal DirectoryEntry GetUserEntryByUserName(string userName)
		{
			if (userName == null || userName.Length == 0)
				throw new ArgumentNullException("userName");
			SearchResultCollection results = null;
			/* the search function of System.DirectoryService*/
			try
			{
				//construct the seacher
				DirectorySearcher searchEngine = new DirectorySearcher(EllaVioUserOU);
				// The user name comes from the caller, so it is escaped before it goes into the
				// filter; the numeric ids in other filters need no escaping.
				string filter = "(&(objectCategory=" + EllaVioUser +
					")("	+	PropertyName.USER_USERNAME	+	"="	+ EscapeFilterValue(userName) + "))";
				//the filter is then set for the searcher
				searchEngine.Filter = filter;

				//find the user
				results = searchEngine.FindAll();
			}
			catch(Exception ex) {throw new Exception(consts.GET_ERROR_MESSAGE,ex);}
			// No match throws NullReferenceException, and duplicates throw ApplicationException,
			// so the null checks in callers never pass.
			using (results)
			{
				if(results == null || results.Count == 0) throw new NullReferenceException("Cannot get the user: the user does not exist");
				if (results.Count != 1) throw new ApplicationException("Cannot get the user: there exists more than one user with the same userName");
				return results[0].GetDirectoryEntry();
			}
		}

		/// <summary>return the specified user object</summary>
		/// <param name="userID">The id of the user</param>
		internal DirectoryEntry GetUserEntryByUserID(int userID)
		{
			SearchResultCollection results=null;
			try
			{
				//construct the seacher
				DirectorySearcher searchEngine = new DirectorySearcher(EllaVioUserOU);
				//we use the basic filter and search for the specified objects only
				string filter = "(&(objectCategory=" + EllaVioUser +
					")("	+	PropertyName.USER_USERID	+	"="	+	userID.ToString()	+	"))";
				searchEngine.Filter = filter;

				//find the user
				results = searchEngine.FindAll();
			}
			catch(Exception ex){throw new ApplicationException(consts.GET_ERROR_MESSAGE,ex);}

			using (results)
			{
				if(results == null || results.Count == 0) 
					throw new NullReferenceException("User does not exist");
				if(results.Count != 1) 
					throw new ApplicationException("Cannot get the user: There exists more than one user with the same userName");
			
				return results[0].GetDirectoryEntry();
			}
		}

		/// <summary>Escapes the characters that have a special meaning in a search filter</summary>
		private static string EscapeFilterValue(string value)
		{
			System.Text.StringBuilder escaped = new System.Text.StringBuilder();
			foreach (char c in value)
			{
				switch (c)
				{
					// The backslash is escaped first in each character's case, so the escapes
					// added for the other characters are never escaped again.
					case '\\': escaped.Append("\\5c"); break;
					case '*': escaped.Append("\\2a"); break;
					case '(': escaped.Append("\\28"); break;
					case ')': escaped.Append("\\29"); break;
					case '\0': escaped.Append("\\00"); break;
					default: escaped.Append(c); break;
				}
			}
			return escaped.ToString();
		}
		#endregion
		#region consts
		/* constants */
		private class consts
		{
            public const string DEFAULT_PASSWORD = "<DEFAULT_PASSWORD>";
			public const string HR_EMAIL = "hr@company.example";
			public const string EMAIL_MESSAGE = "Welcome to EllaVio, your userName and password are '{0}', '{1}'";
			public const string EMAIL_SUBJECT = "Welcome to EllaVio";
			public const string ADD_ERROR_MESSAGE		=	"Cannot add user: ";
			public const string UPDATE_ERROR_MESSAGE	=	"Cannot update user: ";
			public const string SET_ERROR_MESSAGE		=	"Cannot set the user's properties: ";
			public const string GET_ERROR_MESSAGE		=	"Cannot get the user: ";
			public const string LOOKUP_ERROR_MESSAGE	=	"Cannot check whether the user exists: ";
			public const string REMOVE_ERROR_MESSAGE	=	"Cannot delete the user: ";
			public const string CHANGEPASSWORD_ERROR_MESSAGE = "Cannot change the password: ";
		}
		#endregion
	}
}
