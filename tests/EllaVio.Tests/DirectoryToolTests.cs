/*
 * Runs the deployed directory tool as a child process under mono, then checks the tree it built by
 * searching the directory through the tool's own connection settings. OpenDirectory creates a
 * separate AppDomain whose base folder and config file are the tool's, so that
 * ConnectionInfo.Instance inside DirectoryProbe reads the tool's config rather than the test's.
 * DirectoryProbe is marshalled by reference across that domain boundary; each query is an LDAP
 * filter by object class and ID that takes the first match. A second test checks that a value the
 * installer's DataProtection encrypts decrypts the same through the tool's DataProtection class.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using EllaVio.SecuritySystem.ADObjectGenerator;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The directory tool as start.sh deploys it (.run/directory/tool, with the credentials the
	/// Security System's installer wrote), against the directory stand-in.
	/// </summary>
	public class DirectoryToolTests
	{
		/// <summary>
		/// The path climbs five folders up from the test binaries' folder, so moving the build
		/// output changes which .run folder is found.
		/// </summary>
		private static readonly string toolFolder = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run/directory/tool"));

		[Fact]
		public void TheToolBuildsTheTreeOfRolesSystemsUsersAndTheirLinks()
		{
			Assert.Equal(0, RunTool());

			DirectoryProbe directory = OpenDirectory();
			// The six counts come in the order Counts joins them: roles, systems, users, system
			// users, user roles, statuses.
			Assert.Equal("4 2 4 4 4 3", directory.Counts());
			Assert.Equal("Holmez10", directory.UserName(10));
			Assert.True(directory.IsMember(1, 10));
			// Checking a user who is not a member shows that IsMember tests this user's link, not
			// merely that the role has members.
			Assert.False(directory.IsMember(1, 11));
		}

		[Fact]
		public void CredentialsThatTheSecuritySystemsInstallerEncryptsAreReadBackUnchanged()
		{
			string stored = EllaVio.SecuritySystem.SetupActions.DataProtection.Encrypt("pässword", EllaVio.SecuritySystem.SetupActions.DataProtection.Store.Machine);

			Assert.Equal("pässword", EllaVio.SecuritySystem.SetupActions.DataProtection.Decrypt(stored, EllaVio.SecuritySystem.SetupActions.DataProtection.Store.Machine));
			// The same ciphertext must also decrypt through the tool's DataProtection class, so
			// both classes have to agree on the stored format and the machine store.
			Assert.Equal("pässword", DataProtection.Decrypt(stored, DataProtection.Store.Machine));
		}

		private static int RunTool()
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "EllaVio.SecuritySystem.ADObjectGenerator.exe");
			start.WorkingDirectory = toolFolder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process tool = Process.Start(start))
			{
				// Standard output is drained before WaitForExit; waiting first could hang once the
				// tool fills the redirected pipe.
				tool.StandardOutput.ReadToEnd();
				tool.WaitForExit();
				return tool.ExitCode;
			}
		}

		/// <summary>The tool's own connection, in a domain that reads the tool's config.</summary>
		internal static DirectoryProbe OpenDirectory()
		{
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = toolFolder;
			setup.ConfigurationFile = Path.Combine(toolFolder, "EllaVio.SecuritySystem.ADObjectGenerator.exe.config");
			// The configuration file is fixed per AppDomain, so reading the tool's config needs a
			// new domain; the returned object is a proxy to a probe living there.
			AppDomain domain = AppDomain.CreateDomain("directory tool", null, setup);
			return (DirectoryProbe)domain.CreateInstanceFromAndUnwrap(
				typeof(DirectoryProbe).Assembly.Location, typeof(DirectoryProbe).FullName);
		}
	}

	public class DirectoryProbe : MarshalByRefObject
	{
		/// <summary>Roles, systems, users, system users, user roles and statuses.</summary>
		public string Counts()
		{
			return string.Join(" ", new string[] {
				Find("(objectClass=EllaVioRole)").Count.ToString(), Find("(objectClass=EllaVioSystem)").Count.ToString(),
				Find("(objectClass=EllaVioUser)").Count.ToString(), Find("(objectClass=EllaVioSystemUser)").Count.ToString(),
				Find("(objectClass=EllaVioUserRole)").Count.ToString(), Find("(objectClass=EllaVioSystemStatus)").Count.ToString() });
		}

		public string UserName(int userID)
		{
			return User(userID, "UserName");
		}

		/// <summary>A directory attribute of the user, such as "sn".</summary>
		public string User(int userID, string attribute)
		{
			// No matching user leaves the result empty and the [0] lookup throws; otherwise the
			// attribute's first value is returned.
			return (string)Find(string.Format("(&(objectClass=EllaVioUser)(UserID={0}))", userID))[0].Properties[attribute][0];
		}

		public bool IsMember(int roleID, int userID)
		{
			SearchResult role = Find(string.Format("(&(objectClass=EllaVioRole)(RoleID={0}))", roleID))[0];
			// Name is the entry's relative name, so a member such as "CN=A,OU=Users" starts with
			// "CN=A," and matches, while "CN=AB,OU=Users" does not, thanks to the comma; case is
			// ignored.
			string user = Find(string.Format("(&(objectClass=EllaVioUser)(UserID={0}))", userID))[0].GetDirectoryEntry().Name;
			foreach (string member in role.Properties["member"])
			{
				if (member.StartsWith(user + ",", StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The name and status of a user's record in a system.</summary>
		public string SystemUser(int userID, int systemID)
		{
			SearchResult systemUser = Find(string.Format("(&(objectClass=EllaVioSystemUser)(UserID={0})(SystemID={1}))", userID, systemID))[0];
			// Joins the two attribute values with one space between them.
			return systemUser.Properties["SystemUserName"][0] + " " + systemUser.Properties["StatusID"][0];
		}

		private static SearchResultCollection Find(string filter)
		{
			// Every search starts at the entry held by the tool's ConnectionInfo and uses
			// DirectorySearcher's default subtree scope.
			return new DirectorySearcher(ConnectionInfo.Instance.DirEntry, filter).FindAll();
		}
	}
}
