/*
 * Custom install action that turns the copied files into a working web portal on this machine.
 * Install reads the setup parameters, rewrites the fixed localhost URLs and paths in the copied
 * files, loads two certificates and creates a new IIS site. It then runs two command-line tools
 * from the extensions folder against the site and finally restores Web.config from its backup. It
 * records the extensions folder, portal URL and site id in savedState. Rollback and Uninstall both
 * pass that state to CleanUp.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.DirectoryServices;
using System.IO;
using System.Text.RegularExpressions;
using EllaVio.SetupActions;

namespace EllaVio.EmployeePortal.SetupActions {
	[RunInstaller(true)]
	public class ThisInstaller : BaseInstaller {
		public override void Install(IDictionary savedState) {
			try{
				base.Install(savedState);

				// Folder parameters are joined directly to "Setup\..." and "Web.config", so each
				// must end with a backslash: "C:\App\" gives "C:\App\Setup\EllaVio-Root.pfx". A
				// missing or non-numeric port makes int.Parse throw, which is logged and aborts
				// the install.
				string applicationFolder = Context.Parameters["ApplicationFolder"];
				string iisExtensionsFolder = Context.Parameters["IISExtensionsFolder"];
				string webSiteFolder = Context.Parameters["WebSiteFolder"];
				int webSitePort = int.Parse(Context.Parameters["WebSitePort"]);
				string baseUrl = String.Format("http://localhost:{0}", webSitePort);
				string[] folders = new string[]{applicationFolder, webSiteFolder};

				// CleanUp reads these keys back during rollback or uninstall.
				savedState.Add("ApplicationFolder", applicationFolder);
				savedState.Add("IISExtensionsFolder", iisExtensionsFolder);
				savedState.Add("EmployeePortalUrl", baseUrl);

				foreach ( string folder in folders ){
					UnbindSolutionFiles(folder);
					ReplaceAll(folder, "http://localhost:10007", baseUrl);
					ReplaceAll(folder, "http://localhost:10009", Context.Parameters["EmployeeReviewsUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10010", Context.Parameters["ExpenseReportsUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10006", Context.Parameters["HRSystemUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10004", Context.Parameters["PayrollSystemUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10003", Context.Parameters["SecuritySystemUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10005", Context.Parameters["TaskSystemUrl"].TrimEnd('/'));
					// The pattern is a regex, so each doubled backslash matches a single one in
					// the files. The replacement text is inserted literally, not parsed as a
					// regex.
					ReplaceAll(folder, @"%SystemDrive%\\Inetpub\\SharePoint", webSiteFolder.TrimEnd('/'));
				}

				AddCertificate("My", String.Format(@"{0}Setup\EllaVio-Personal.pfx", applicationFolder));
				AddCertificate("Root", String.Format(@"{0}Setup\EllaVio-Root.pfx", applicationFolder));

				// The id is stored only after CreateWebSite returns without an exception.
				int id = FindNewWebSiteId();
				CreateWebSite(id, "EllaVio Employee Portal", webSitePort, webSiteFolder);
				savedState.Add("WebSiteId", id);

				// The login and email pass through EscapeArgument so quotes inside them stay
				// within their quoted argument. A nonzero exit code aborts the install.
				if ( StartProcess(String.Format(@"{0}BIN\STSADM.exe", iisExtensionsFolder), String.Format("-o extendvs -url \"{0}\" -ownerlogin \"{1}\" -owneremail \"{2}\"", baseUrl, EscapeArgument(Context.Parameters["OwnerLogin"]), EscapeArgument(Context.Parameters["OwnerEmail"]))).ExitCode != 0 ){
					throw new Exception("Failed to extend Web site.");
				}

				using ( DirectoryEntry entry = new DirectoryEntry(String.Format("IIS://localhost/W3SVC/{0}/Root", id)) ){
					entry.Properties["AuthFlags"][0] = 5; // NTLM and Anonymous
					entry.CommitChanges();
				}

				// Imports the package file from the application folder's Setup subfolder into the
				// site at baseUrl.
				if ( StartProcess(String.Format(@"{0}BIN\SMIGRATE.exe", iisExtensionsFolder), String.Format("-r -w \"{0}\" -f \"{1}Setup\\EllaVio.fwp\" -x", baseUrl, applicationFolder)).ExitCode != 0 ){
					throw new Exception("Failed to migrate Web site.");
				}

				File.Copy(String.Format(@"{0}Web.config.bak", webSiteFolder), String.Format(@"{0}Web.config", webSiteFolder), true);
			}catch ( Exception exception ){
				// Logs the error, then rethrows it so the installer framework treats the install
				// as failed and runs rollback.
				LogEvent(exception.ToString());
				throw;
			}
		}

		/// <summary>
		/// Escapes a value for a quoted command-line argument: backslashes before a quote are
		/// doubled and the quote escaped, so a\"b becomes a\\\"b. Trailing backslashes are doubled
		/// so they do not escape the closing quote. Null throws ArgumentNullException.
		/// </summary>
		private static string EscapeArgument(string value) {
			value = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
			return Regex.Replace(value, @"(\\+)$", "$1$1");
		}

		/// <summary>
		/// Errors are logged and swallowed, so rollback never throws.
		/// </summary>
		public override void Rollback(IDictionary savedState) {
			try{
				base.Rollback(savedState);
				CleanUp(savedState);
			}catch ( Exception exception ){
				LogEvent(exception.ToString());
			}
		}

		public override void Uninstall(IDictionary savedState) {
			try{
				base.Uninstall(savedState);
				CleanUp(savedState);
			}catch ( Exception exception ){
				LogEvent(exception.ToString());
			}
		}

		/// <summary>
		/// Undoes the install in reverse order. Each step has its own try block, so a failure in
		/// one step is logged and the remaining steps still run. Each step relies on the savedState
		/// keys written by Install.
		/// </summary>
		private void CleanUp(IDictionary savedState) {
			try{
				if ( StartProcess(String.Format(@"{0}BIN\STSADM.exe", savedState["IISExtensionsFolder"]), String.Format("-o unextendvs -url \"{0}\" -deletecontent", savedState["EmployeePortalUrl"])).ExitCode != 0 ){
					throw new Exception("Failed to unextend Web site.");
				}
			}catch ( Exception exception ){
				LogEvent(exception.ToString());
			}

			try{
				DeleteWebSite((int)savedState["WebSiteId"]);
			}catch ( Exception exception ){
				LogEvent(exception.ToString());
			}

			try{
				RemoveCertificate("My", "CN=EllaVio");
				RemoveCertificate("Root", "CN=EllaVio");
			}catch ( Exception exception ){
				LogEvent(exception.ToString());
			}
		}
	}
}
