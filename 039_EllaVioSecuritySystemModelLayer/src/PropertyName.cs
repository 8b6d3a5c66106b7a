using System;

namespace EllaVio.SecuritySystem.ModelLayer
{
	/// <summary>
	/// Names of the directory attributes the data layer reads and writes on users and system
	/// users, the same attributes the directory tool writes. The user id is written as UserID;
	/// the directory keeps and returns it under its other name, uid.
	/// </summary>
	public sealed class PropertyName
	{
		public const string USER_FIRSTNAME = "givenName";
		public const string USER_LASTNAME = "sn";
		public const string USER_USERNAME = "UserName";
		public const string USER_USERID = "uid";
		public const string USER_PASSWORDQUESTION = "PasswordQuestion";
		public const string USER_PASSWORDANSWER = "PasswordAnswer";
		public const string USER_EXPIREPASSWORD = "ExpirePassword";
		public const string USER_EXPIRYDATE = "ExpiryDate";
		public const string EMPLOYEE_ID = "employeeID";
		public const string USER_EMAIL = "mail";
		public const string USER_SAMACCOUNTNAME = "sAMAccountName";
		public const string USER_USERPRINCIPALNAME = "userPrincipalName";
		public const string USER_USERACCOUNTCONTROL = "userAccountControl";
		public const string SYSTEMUSER_USERID = "uid";
		public const string SYSTEMUSER_SYSID = "SystemID";
		public const string SYSTEMUSER_STATUSID = "StatusID";
		public const string SYSTEMUSER_SYSTEMUSERNAME = "SystemUserName";
		public const string SYSTEMUSER_MESSAGE = "Message";

		private PropertyName()
		{
		}
	}

	/// <summary>
	/// Statuses of a user's records in the directory, as the system statuses name them.
	/// </summary>
	public sealed class UserStatus
	{
		/// <summary>
		/// A user role in a system with a legacy adaptor is Ready (pending) until the legacy
		/// system confirms it; in a system without one it is Dormant ("No Legacy Adaptor").
		/// </summary>
		public enum UserRoleStatus
		{
			Ready = 1,
			Dormant = 3
		}

		private UserStatus()
		{
		}
	}
}
