using System;
using System.DirectoryServices;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	public class ObjectGenerator
	{
		public static readonly ObjectGenerator Instance = new ObjectGenerator();
		
		private ObjectGenerator() {}
		
		/// <summary>
		/// Running this wipes and rebuilds the whole EllaVio tree, including any data that was
		/// under it.
		/// </summary>
		public void CreateEllaVioOUs(DirectoryEntry dirEntry)
		{	
			// delete it if already existing - otherwise you get an exception
			foreach(DirectoryEntry child in dirEntry.Children)
			{
				// Only a direct child of the root named "OU=EllaVio", in any case, is deleted, with the OUs
				// under it and their entries.
				if (string.Compare(child.Name, "OU=EllaVio", true) == 0)
				{
					foreach (DirectoryEntry ou in child.Children) ou.DeleteTree();
					child.DeleteTree();
				}
			}

			System.Console.Out.WriteLine("Creating the EllaVio OUs");
			DirectoryEntry ellaVioOU = dirEntry.Children.Add("OU=EllaVio", "organizationalUnit");
			ellaVioOU.Properties["objectClass"].Value = "organizationalUnit";
			// The parent must be committed before children can be added under it.
			ellaVioOU.CommitChanges();
			
			// under EllaVio OU, add Users OU
			DirectoryEntry ellaVioUserOU = ellaVioOU.Children.Add("OU=USER", "organizationalUnit");
			ellaVioUserOU.Properties["objectClass"].Value = "organizationalUnit";
			ellaVioUserOU.CommitChanges();

			// under EllaVio OU, add Roles OU
			DirectoryEntry ellaVioRoleOU = ellaVioOU.Children.Add("OU=ROLE", "organizationalUnit");
			ellaVioRoleOU.Properties["objectClass"].Value = "organizationalUnit";
			ellaVioRoleOU.CommitChanges();

			// under EllaVio OU, add Systems OU
			DirectoryEntry ellaVioSystemOU = ellaVioOU.Children.Add("OU=SYSTEM", "organizationalUnit");
			ellaVioSystemOU.Properties["objectClass"].Value = "organizationalUnit";
			ellaVioSystemOU.CommitChanges();

			// under EllaVio OU, add SystemStatus OU
			DirectoryEntry ellaVioSystemStatusOU = ellaVioOU.Children.Add("OU=SYSTEMSTATUS", "organizationalUnit");
			ellaVioSystemStatusOU.Properties["objectClass"].Value = "organizationalUnit";
			ellaVioSystemStatusOU.CommitChanges();

			// under EllaVio OU, add SystemUser OU
			DirectoryEntry ellaVioSystemUserOU = ellaVioOU.Children.Add("OU=SYSTEMUSER", "organizationalUnit");
			ellaVioSystemUserOU.Properties["objectClass"].Value = "organizationalUnit";
			ellaVioSystemUserOU.CommitChanges();

			// under EllaVio OU, add UserRole OU
			DirectoryEntry ellaVioUserRoleOU = ellaVioOU.Children.Add("OU=USERROLE", "organizationalUnit");
			ellaVioUserRoleOU.Properties["objectClass"].Value = "organizationalUnit";
			ellaVioUserRoleOU.CommitChanges();

			
		}
	}
}
