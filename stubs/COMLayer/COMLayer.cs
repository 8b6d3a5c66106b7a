// Stand-in for the Legacy System's COM component COMLayer (the older program's user logic over its
// Access database): the members the Legacy System's business layer calls. The users, the roles
// and who holds which role are kept in Database/Legacy.xml under the site's folder, where the
// original kept Database\Legacy.mdb.
using System;
using System.IO;
using System.Xml;

namespace COMLayer
{
	/// <summary>A role of the legacy program.</summary>
	public class CRole
	{
		public int Id;
		public string Name;
		public string Description;
	}

	/// <summary>A user of the legacy program, named by its user name.</summary>
	public class CUser
	{
		public string UserName;
		public string FirstName;
		public string MiddleName;
		public string LastName;
		public string SSN;
		public DateTime DateOfBirth;
		public string StreetAddress;
		public string City;
		public string State;
		public string Zip;
		public string Email;
		public string BusinessPhone;
		public string HomePhone;
		public string MobilePhone;
	}

	public interface IUserLogic
	{
		object GetRoles();
		void AddUser(string userName, string firstName, string middleName, string lastName, string ssn, DateTime dateOfBirth,
			string streetAddress, string city, string state, string zip, string email, string businessPhone, string homePhone, string mobilePhone);
		object GetUserByUserName(string userName);
		void UpdateUser(CUser user);
		void DeleteUser(CUser user);
		object GetRoleByName(string name);
		void AddUserRole(CUser user, CRole role);
		void DeleteUserRole(CUser user, CRole role);
	}

	public interface CUserLogic : IUserLogic
	{
	}

	/// <summary>
	/// The user logic. Each call reads the store file and each change writes it back, under one
	/// lock for the process. A user or role that is not there is an error.
	/// </summary>
	public class CUserLogicClass : CUserLogic
	{
		static readonly object storeLock = new object();
		static readonly string[] Fields = { "FirstName", "MiddleName", "LastName", "SSN", "StreetAddress", "City", "State", "Zip",
			"Email", "BusinessPhone", "HomePhone", "MobilePhone" };

		static readonly string StorePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine("Database", "Legacy.xml"));

		public object GetRoles()
		{
			lock (storeLock)
			{
				XmlNodeList nodes = Load().SelectNodes("/Legacy/Roles/Role");
				CRole[] roles = new CRole[nodes.Count];
				for (int i = 0; i < nodes.Count; i++)
					roles[i] = ToRole((XmlElement) nodes[i]);
				return roles;
			}
		}

		public void AddUser(string userName, string firstName, string middleName, string lastName, string ssn, DateTime dateOfBirth,
			string streetAddress, string city, string state, string zip, string email, string businessPhone, string homePhone, string mobilePhone)
		{
			lock (storeLock)
			{
				XmlDocument store = Load();
				if (FindUser(store, userName) != null)
					throw new ApplicationException("The user " + userName + " already exists.");
				XmlElement element = store.CreateElement("User");
				element.SetAttribute("UserName", userName);
				store.SelectSingleNode("/Legacy/Users").AppendChild(element);
				string[] values = { firstName, middleName, lastName, ssn, streetAddress, city, state, zip, email, businessPhone, homePhone, mobilePhone };
				for (int i = 0; i < Fields.Length; i++)
					element.SetAttribute(Fields[i], values[i]);
				element.SetAttribute("DateOfBirth", XmlConvert.ToString(dateOfBirth, "yyyy-MM-dd"));
				store.Save(StorePath);
			}
		}

		public object GetUserByUserName(string userName)
		{
			lock (storeLock)
			{
				XmlElement element = User(Load(), userName);
				CUser user = new CUser();
				user.UserName = userName;
				user.FirstName = element.GetAttribute("FirstName");
				user.MiddleName = element.GetAttribute("MiddleName");
				user.LastName = element.GetAttribute("LastName");
				user.SSN = element.GetAttribute("SSN");
				user.DateOfBirth = XmlConvert.ToDateTime(element.GetAttribute("DateOfBirth"), "yyyy-MM-dd");
				user.StreetAddress = element.GetAttribute("StreetAddress");
				user.City = element.GetAttribute("City");
				user.State = element.GetAttribute("State");
				user.Zip = element.GetAttribute("Zip");
				user.Email = element.GetAttribute("Email");
				user.BusinessPhone = element.GetAttribute("BusinessPhone");
				user.HomePhone = element.GetAttribute("HomePhone");
				user.MobilePhone = element.GetAttribute("MobilePhone");
				return user;
			}
		}

		public void UpdateUser(CUser user)
		{
			lock (storeLock)
			{
				XmlDocument store = Load();
				XmlElement element = User(store, user.UserName);
				string[] values = { user.FirstName, user.MiddleName, user.LastName, user.SSN, user.StreetAddress, user.City, user.State,
					user.Zip, user.Email, user.BusinessPhone, user.HomePhone, user.MobilePhone };
				for (int i = 0; i < Fields.Length; i++)
					element.SetAttribute(Fields[i], values[i]);
				element.SetAttribute("DateOfBirth", XmlConvert.ToString(user.DateOfBirth, "yyyy-MM-dd"));
				store.Save(StorePath);
			}
		}

		public void DeleteUser(CUser user)
		{
			lock (storeLock)
			{
				XmlDocument store = Load();
				XmlElement element = User(store, user.UserName);
				element.ParentNode.RemoveChild(element);
				store.Save(StorePath);
			}
		}

		public object GetRoleByName(string name)
		{
			lock (storeLock)
			{
				foreach (XmlElement role in Load().SelectNodes("/Legacy/Roles/Role"))
					if (role.GetAttribute("Name") == name)
						return ToRole(role);
				throw new ApplicationException("There is no role named " + name + ".");
			}
		}

		/// <summary>Grants the role to the user; a role the user holds already stays as it is.</summary>
		public void AddUserRole(CUser user, CRole role)
		{
			lock (storeLock)
			{
				XmlDocument store = Load();
				XmlElement element = User(store, user.UserName);
				if (HeldRole(element, role) == null)
				{
					XmlElement held = store.CreateElement("Role");
					held.SetAttribute("Id", role.Id.ToString());
					element.AppendChild(held);
					store.Save(StorePath);
				}
			}
		}

		/// <summary>Revokes the role from the user; a role the user does not hold is an error.</summary>
		public void DeleteUserRole(CUser user, CRole role)
		{
			lock (storeLock)
			{
				XmlDocument store = Load();
				XmlElement held = HeldRole(User(store, user.UserName), role);
				if (held == null)
					throw new ApplicationException("The user " + user.UserName + " does not hold the role " + role.Name + ".");
				held.ParentNode.RemoveChild(held);
				store.Save(StorePath);
			}
		}

		static XmlDocument Load()
		{
			XmlDocument store = new XmlDocument();
			store.Load(StorePath);
			return store;
		}

		static XmlElement FindUser(XmlDocument store, string userName)
		{
			foreach (XmlElement user in store.SelectNodes("/Legacy/Users/User"))
				if (user.GetAttribute("UserName") == userName)
					return user;
			return null;
		}

		static XmlElement User(XmlDocument store, string userName)
		{
			XmlElement user = FindUser(store, userName);
			if (user == null)
				throw new ApplicationException("There is no user named " + userName + ".");
			return user;
		}

		static XmlElement HeldRole(XmlElement user, CRole role)
		{
			foreach (XmlElement held in user.SelectNodes("Role"))
				if (held.GetAttribute("Id") == role.Id.ToString())
					return held;
			return null;
		}

		static CRole ToRole(XmlElement element)
		{
			CRole role = new CRole();
			role.Id = XmlConvert.ToInt32(element.GetAttribute("Id"));
			role.Name = element.GetAttribute("Name");
			role.Description = element.GetAttribute("Description");
			return role;
		}
	}
}
