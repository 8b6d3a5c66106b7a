using System;
using System.DirectoryServices;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Summary description for EllaVioUserGenerator.
	/// </summary>
	public class EllaVioUserGenerator
	{
		/// <summary>
		/// Singleton; the user OU is looked up once and cached.
		/// </summary>
		public static readonly EllaVioUserGenerator Instance = new EllaVioUserGenerator(); 

		DirectoryEntry ellaVioUserOU;

		private EllaVioUserGenerator() {}

		private DirectoryEntry EllaVioUserOU
		{
			get
			{
				// Deferred because the OU is created by CreateEllaVioOUs.
				if (ellaVioUserOU == null) 
				{		
					DirectorySearcher searcher = new DirectorySearcher(ConnectionInfo.Instance.DirEntry, "OU=USER");
					SearchResult result = searcher.FindOne();
					if (result == null) 
					{ 
						throw new Exception("the Ellavio User OU was not created"); 
					}
					ellaVioUserOU = result.GetDirectoryEntry();
				}
				return ellaVioUserOU;
			}
		}

		/// <summary>
		/// Creates a user in the user OU using attributes which have been passed in 
		/// that represents EllaVio Users
		/// </summary>
		/// <param name="dirEntry">The root directory entry</param>
		/// <param name="firstName">The first name of the user</param>
		/// <param name="lastName">The last name of the user</param>
		/// <param name="ID">The ID of the user</param>
		public void CreateEllaVioUser(string domainName, DirectoryEntry dirEntry, string firstName, string lastName, 
			int ID)
		{
			string userObjectName = string.Format("User_{0}", ID);
			string userName = lastName + ID;
			string userPrincipalName = string.Format("{0}@{1}", userName, domainName);
			
			DirectoryEntry newChild = EllaVioUserOU.Children.Add("CN=" + userObjectName, "EllaVioUser");
			newChild.Properties["objectClass"].Value = "EllaVioUser";
			newChild.Properties["givenName"].Value = firstName;
			newChild.Properties["sn"].Value = lastName;
			newChild.Properties["UserName"].Value = userName;
			newChild.Properties["UserID"].Value = ID.ToString();
			newChild.Properties["mail"].Value = userPrincipalName;
			newChild.Properties["employeeID"].Value = ID.ToString();
			newChild.Properties["PasswordQuestion"].Value = "default";
			newChild.Properties["PasswordAnswer"].Value = "default";
			newChild.Properties["ExpirePassword"].Value = false.ToString();
			newChild.Properties["ExpiryDate"].Value = (-1).ToString();
			newChild.Properties["sAMAccountName"].Value = userName; //easier
			newChild.Properties["userPrincipalName"].Value = userPrincipalName; //easier
			// The object must be committed before its password is set.
			newChild.CommitChanges();
			newChild.Properties["userPassword"].Value = "INITIAL_PASSWORD_PLACEHOLDER_1";
			// 512 is a normal account; this is set after the password, then committed again.
			newChild.Properties["userAccountControl"].Value = 512.ToString();
			newChild.CommitChanges();
		}
		 
	}
}
