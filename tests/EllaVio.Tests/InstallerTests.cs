/*
 * Runs setup actions from several systems against throwaway folders. Each test instance gets a
 * fresh temp root holding an application folder with Setup, a site folder, and an orchestration
 * folder seeded with a policy cache file. Copy fills the site with a service layer's real
 * Web.config and dataconfiguration.config and writes shortcut files at port 10000. Install hands
 * every installer the same parameters, with only the port varying. Tests then read the rewritten
 * files or the certificate stores, and several expect the run to throw at a later step that needs
 * the real platform.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The systems' installers as a setup runs them, with its parameters, on a copy of a site's
	/// settings and of the setup's shortcuts (the code's backslash paths need MONO_IOMAP=all).
	/// </summary>
	public class InstallerTests
	{
		/// <summary>
		/// Each folder path ends in a slash, because file names are joined onto it by plain string
		/// concatenation.
		/// </summary>
		private readonly string application;
		private readonly string site;
		private readonly string bizTalk;

		public InstallerTests()
		{
			// A GUID in the folder name keeps each test instance's files apart.
			string root = Path.Combine(Path.GetTempPath(), "installer-" + Guid.NewGuid().ToString("N"));
			application = Path.Combine(root, "app") + "/";
			site = Path.Combine(root, "site") + "/";
			Directory.CreateDirectory(application + "Setup");
			bizTalk = Path.Combine(root, "biztalk") + "/";
			Directory.CreateDirectory(site);
			Directory.CreateDirectory(bizTalk);
			// The policy cache starts out at localhost:10003, so the review installer's switch to
			// the SecuritySystemUrl parameter can be seen.
			File.WriteAllText(bizTalk + "EllaVioPolicyCache.config", "<policyDocument><endpoint uri=\"http://localhost:10003/AuthenticateService.asmx\" /></policyDocument>");
		}

		[Fact]
		public void TheTaskSystemsInstallerPointsTheSiteAtTheDatabaseTheSecuritySystemAndItsPort()
		{
			// Copies the task layer's settings and writes five shortcuts, all at port 10000 until
			// the installer rewrites them.
			Copy("047_EllaVioTaskSystemServiceLayer", "AddTaskService", "DeleteTaskService", "GetTaskService", "GetTasksService", "UpdateTaskService");
			Install(new EllaVio.TaskSystem.SetupActions.FileInstaller(), "10105");
			// DataSource must land as the Data Source parameter, and the Security System URL must
			// gain CheckAuthenticatedService.asmx.
			Assert.Contains("<parameter name=\"Data Source\" value=\"db.example\" />", File.ReadAllText(site + "dataconfiguration.config"));
			Assert.Contains("value=\"http://security.example:10103/CheckAuthenticatedService.asmx\"", File.ReadAllText(site + "Web.config"));
			// The shortcut's port 10000 becomes the given 10105, and the line keeps its CRLF
			// ending.
			Assert.Contains("URL=http://localhost:10105/GetTasksService.asmx\r", File.ReadAllText(application + "Setup/GetTasksService.url"));
		}

		[Fact]
		public void TheProductSystemsInstallerPutsTheOldAndTheNewStoreEachOnItsOwnServer()
		{
			Copy("035_EllaVioProductSystemServiceLayer", "GetCategoriesService", "GetCategoryService", "GetProductService", "GetProductsService");
			Install(new EllaVio.ProductSystem.SetupActions.FileInstaller(), "10114");
			string settings = File.ReadAllText(site + "dataconfiguration.config");
			// Both data sources must be present, with the old store written first. The settings
			// text serves as the failure message.
			Assert.True(settings.IndexOf("value=\"old.example\"") > 0 && settings.IndexOf("value=\"old.example\"") < settings.IndexOf("value=\"new.example\""), settings);
			Assert.Contains("value=\"http://supply.example:10115/GetInventoryService.asmx\"", File.ReadAllText(site + "Web.config"));
		}

		[Fact]
		public void TheReviewOrchestrationsInstallerNamesTheGroupAndTheServicesGivenInItsFiles()
		{
			File.WriteAllText(application + "Setup/Bindings.xml", "<NTGroupName>ELLAVIO\\BizTalk Application Users</NTGroupName><Address>http://localhost:10009/port.asmx http://localhost:10005/task.asmx</Address>");
			// The step after the files, the certificates, finds none here.
			Assert.ThrowsAny<Exception>(delegate { Install(new EllaVio.EmployeeReviews.SetupActions.ThisInstaller(), "10109"); });
			// The file is rewritten before the step that throws, so the new values remain after
			// the exception.
			Assert.Equal("<NTGroupName>EXAMPLE\\Orchestration Users</NTGroupName><Address>http://localhost:10109/port.asmx http://task.example:10105/task.asmx</Address>", File.ReadAllText(application + "Setup/Bindings.xml"));
			Assert.Contains("http://security.example:10103/AuthenticateService.asmx", File.ReadAllText(bizTalk + "EllaVioPolicyCache.config"));
		}

		[Fact]
		public void UninstallingTheExpenseReportOrchestrationsRemovesTheSettingsTheirCommitAdded()
		{
			// An unrelated key is seeded so the uninstall can be shown to keep it.
			File.WriteAllText(bizTalk + "BTSNTSvc.exe.config", "<configuration><appSettings><add key=\"Other\" value=\"1\" /></appSettings></configuration>");
			EllaVio.ExpenseReports.SetupActions.ThisInstaller installer = new EllaVio.ExpenseReports.SetupActions.ThisInstaller();
			// One dictionary goes to Install, Commit and Uninstall in turn, as an installer run
			// passes its state along.
			Hashtable state = new Hashtable();
			// The steps after the saved state and the files (certificates, IIS, the orchestrations' script) cannot run here.
			Assert.ThrowsAny<Exception>(delegate { Install(installer, "10110", state); });
			// Commit throws as well, but by then it has written the payroll check service's key
			// checked next.
			Assert.ThrowsAny<Exception>(delegate { installer.Commit(state); });
			Assert.Contains("<add key=\"Utility.CutCheck.CutCheckService\" value=\"http://payroll.example:10104/CutCheckService.asmx\" />", File.ReadAllText(bizTalk + "BTSNTSvc.exe.config"));
			// Uninstall with the same state must keep the seeded key and remove every key holding
			// ExpenseReportPort or Utility.
			installer.Uninstall(state);
			string restored = File.ReadAllText(bizTalk + "BTSNTSvc.exe.config");
			Assert.Contains("<add key=\"Other\" value=\"1\" />", restored);
			Assert.DoesNotContain("ExpenseReportPort", restored);
			Assert.DoesNotContain("Utility.", restored);
		}

		[Fact]
		public void ANonNumericPortFailsAndLeavesTheFilesAsTheyWere()
		{
			// Only the site's settings are needed here, so no shortcuts are written.
			Copy("047_EllaVioTaskSystemServiceLayer");
			string settings = File.ReadAllText(site + "dataconfiguration.config");
			// The port is parsed before anything is written, so the settings file must match its
			// earlier text byte for byte.
			Assert.Throws<FormatException>(delegate { Install(new EllaVio.TaskSystem.SetupActions.FileInstaller(), "port"); });
			Assert.Equal(settings, File.ReadAllText(site + "dataconfiguration.config"));
		}

		[Fact]
		public void TheWebSiteStepAddsTheSetupsCertificatesAndUninstallRemovesThem()
		{
			// The setup's two certificates (subject CN=EllaVio), made for the run.
			foreach (string name in new string[] { "Personal", "Root" })
			{
				string pfx = application + "Setup/EllaVio-" + name + ".pfx";
				// openssl makes a one-day self-signed key and certificate, then packs them into a
				// pfx with an empty password, at the file name the setup looks for.
				Run("req -x509 -newkey rsa:2048 -nodes -subj /CN=EllaVio -days 1 -keyout " + pfx + ".key -out " + pfx + ".pem");
				Run("pkcs12 -export -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -in " + pfx + ".pem -inkey " + pfx + ".key -out " + pfx);
			}
			EllaVio.TaskSystem.SetupActions.WebSiteInstaller installer = new EllaVio.TaskSystem.SetupActions.WebSiteInstaller();
			Hashtable state = new Hashtable();
			// The IIS step after the certificates cannot run here (IIS:// is not a directory that Mono reaches).
			Assert.ThrowsAny<Exception>(delegate { Install(installer, "10105", state); });
			// Each local-machine store must then hold exactly one certificate with the setup's
			// subject.
			Assert.Equal(1, Certificates("My"));
			Assert.Equal(1, Certificates("Root"));
			// Uninstall with the same state must take both certificates out again.
			installer.Uninstall(state);
			Assert.Equal(0, Certificates("My"));
			Assert.Equal(0, Certificates("Root"));
		}

		private static int Certificates(string storeName)
		{
			// Counts certificates in a local-machine store whose subject name matches exactly.
			// Invalid ones are counted too, since validOnly is false.
			X509Store store = new X509Store(storeName, StoreLocation.LocalMachine);
			store.Open(OpenFlags.ReadOnly);
			int count = store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, "CN=EllaVio", false).Count;
			store.Close();
			return count;
		}

		private static void Run(string openSslArguments)
		{
			// Standard error is redirected and read to the end before waiting, so openssl cannot
			// block on a full pipe. A non-zero exit code fails the test.
			Process process = Process.Start(new ProcessStartInfo("openssl", openSslArguments) { UseShellExecute = false, RedirectStandardError = true });
			process.StandardError.ReadToEnd();
			process.WaitForExit();
			Assert.Equal(0, process.ExitCode);
		}

		/// <summary>A site's settings and the setup's shortcuts to its services.</summary>
		private void Copy(string part, params string[] shortcuts)
		{
			// The test binaries sit five directory levels below the repository root, where each
			// service layer keeps a src folder.
			string source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../" + part + "/src/"));
			File.Copy(source + "Web.config", site + "Web.config");
			File.Copy(source + "dataconfiguration.config", site + "dataconfiguration.config");
			foreach (string shortcut in shortcuts)
				File.WriteAllText(application + "Setup/" + shortcut + ".url", "[InternetShortcut]\r\nURL=http://localhost:10000/" + shortcut + ".asmx\r\n");
		}

		private void Install(Installer installer, string port)
		{
			// Uses a fresh state for tests that never Commit or Uninstall.
			Install(installer, port, new Hashtable());
		}

		private void Install(Installer installer, string port, IDictionary state)
		{
			// The parameters as setup passes them (stubs/InstallUtil hands them on the same way).
			installer.Context = new InstallContext();
			// The full parameter set goes to every installer. Each test checks only the values its
			// own installer writes.
			installer.Context.Parameters["ApplicationFolder"] = application;
			installer.Context.Parameters["WebSiteFolder"] = site;
			installer.Context.Parameters["DataSource"] = "db.example";
			installer.Context.Parameters["OldProductDataSource"] = "old.example";
			installer.Context.Parameters["NewProductDataSource"] = "new.example";
			// The only value that varies by test. A non-numeric port makes the task installer
			// throw FormatException.
			installer.Context.Parameters["WebSitePort"] = port;
			installer.Context.Parameters["SecuritySystemUrl"] = "http://security.example:10103";
			installer.Context.Parameters["SupplyChainSystemUrl"] = "http://supply.example:10115";
			installer.Context.Parameters["BizTalkFolder"] = bizTalk;
			installer.Context.Parameters["BizTalkGroup"] = @"EXAMPLE\Orchestration Users";
			installer.Context.Parameters["TaskSystemUrl"] = "http://task.example:10105/";
			installer.Context.Parameters["PayrollSystemUrl"] = "http://payroll.example:10104/";
			installer.Context.Parameters["HRDataSource"] = "db.example";
			installer.Context.Parameters["InstallationType"] = "Production";
			// Install runs on the caller's dictionary, so a test can pass that same state on to
			// Commit or Uninstall.
			installer.Install(state);
		}
	}
}
