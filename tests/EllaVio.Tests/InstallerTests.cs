using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The systems' installers as a setup runs them, with its parameters, on a copy of a site's
	/// settings and of the setup's shortcuts (the code's backslash paths need MONO_IOMAP=all).
	/// </summary>
	public class InstallerTests
	{
		private static readonly string[] Shortcuts = { "AddTaskService", "DeleteTaskService", "GetTaskService", "GetTasksService", "UpdateTaskService" };
		private readonly string application;
		private readonly string site;

		public InstallerTests()
		{
			string root = Path.Combine(Path.GetTempPath(), "installer-" + Guid.NewGuid().ToString("N"));
			application = Path.Combine(root, "app") + "/";
			site = Path.Combine(root, "site") + "/";
			Directory.CreateDirectory(application + "Setup");
			Directory.CreateDirectory(site);
			string source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../047_EllaVioTaskSystemServiceLayer/src/"));
			File.Copy(source + "Web.config", site + "Web.config");
			File.Copy(source + "dataconfiguration.config", site + "dataconfiguration.config");
			foreach (string shortcut in Shortcuts)
				File.WriteAllText(application + "Setup/" + shortcut + ".url", "[InternetShortcut]\r\nURL=http://localhost:10005/" + shortcut + ".asmx\r\n");
		}

		[Fact]
		public void TheTaskSystemsInstallerPointsTheSiteAtTheDatabaseTheSecuritySystemAndItsPort()
		{
			Install("10105");
			Assert.Contains("<parameter name=\"Data Source\" value=\"db.example\" />", File.ReadAllText(site + "dataconfiguration.config"));
			Assert.Contains("value=\"http://security.example:10103/CheckAuthenticatedService.asmx\"", File.ReadAllText(site + "Web.config"));
			Assert.Contains("URL=http://localhost:10105/GetTasksService.asmx\r", File.ReadAllText(application + "Setup/GetTasksService.url"));
		}

		[Fact]
		public void ANonNumericPortFailsAndLeavesTheFilesAsTheyWere()
		{
			string settings = File.ReadAllText(site + "dataconfiguration.config");
			Assert.Throws<FormatException>(delegate { Install("port"); });
			Assert.Equal(settings, File.ReadAllText(site + "dataconfiguration.config"));
		}

		private void Install(string port)
		{
			EllaVio.TaskSystem.SetupActions.FileInstaller installer = new EllaVio.TaskSystem.SetupActions.FileInstaller();
			// The parameters as setup passes them (Mono's InstallContext reads none from a command line).
			installer.Context = new InstallContext();
			installer.Context.Parameters["ApplicationFolder"] = application;
			installer.Context.Parameters["WebSiteFolder"] = site;
			installer.Context.Parameters["DataSource"] = "db.example";
			installer.Context.Parameters["WebSitePort"] = port;
			installer.Context.Parameters["SecuritySystemUrl"] = "http://security.example:10103";
			installer.Context.Parameters["InstallationType"] = "Production";
			installer.Install(new Hashtable());
		}
	}
}
