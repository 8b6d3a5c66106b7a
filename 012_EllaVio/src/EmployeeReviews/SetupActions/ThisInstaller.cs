/*
 * Adapts a copied employee-reviews application to the target machine during setup. Install
 * replaces hard-coded localhost URLs and a group name in the application and web-site folders with
 * installer parameters, imports two certificates and creates an IIS site. Commit patches the
 * BizTalk service configuration and starts orchestrations through a script. Install records the
 * folders and site ID in savedState, and Rollback and Uninstall both pass that state to CleanUp to
 * reverse the steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Resources;
using System.Text.RegularExpressions;

using System.Windows.Forms;

using EllaVio.SetupActions;

namespace EllaVio.EmployeeReviews.SetupActions
{
	[RunInstaller(true)]
	public class ThisInstaller : BaseInstaller
	{
		public override void Install(IDictionary savedState)
		{
			try
			{
				base.Install(savedState);

				// Read parameters.
				string applicationFolder = Context.Parameters["ApplicationFolder"];
				string biztalkFolder = Context.Parameters["BizTalkFolder"];
				string webSiteFolder = Context.Parameters["WebSiteFolder"];
				// Int32.Parse throws on a missing or non-numeric port; the catch below logs the
				// exception and rethrows it so the install fails.
				int webSitePort = Int32.Parse(Context.Parameters["WebSitePort"]);

				// Set variables.
				string[] folders = new string[] {applicationFolder, webSiteFolder};
				string webSiteUrl = String.Format("http://localhost:{0}", webSitePort);

				// Save for default rollback.
				savedState.Add("ApplicationFolder", applicationFolder);
				// Both folders are saved before any change is made, so CleanUp can still reach the
				// orchestration script and BizTalk configuration if a later step fails.
				savedState.Add("BizTalkFolder", biztalkFolder);

				// Change all references.
				foreach (string folder in folders)
				{
					UnbindSolutionFiles(folder);
					// Patterns are regular expressions, so the backslash in the group name is
					// escaped; the replacement is inserted as literal text.
					ReplaceAll(folder, Regex.Escape("ELLAVIO\\BizTalk Application Users"), Context.Parameters["BizTalkGroup"]);
					ReplaceAll(folder, "http://localhost:10009", webSiteUrl);
					// Trimming a trailing slash keeps a path that followed the old base, as in
					// /Service.asmx, from gaining a doubled slash.
					ReplaceAll(folder, "http://localhost:10003", Context.Parameters["SecuritySystemUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10005", Context.Parameters["TaskSystemUrl"].TrimEnd('/'));
					ReplaceAll(folder, "http://localhost:10004", Context.Parameters["PayrollSystemUrl"].TrimEnd('/'));
				}
				// Folder parameters are used as plain prefixes, so each must end with a path
				// separator.
				ReplaceAll(
					String.Format("{0}EllaVioPolicyCache.config", biztalkFolder),
					"http://localhost:10003", Context.Parameters["SecuritySystemUrl"].TrimEnd('/'));

				// Set certificates.
				AddCertificate("My", String.Format(@"{0}Setup\EllaVio-Personal.pfx", applicationFolder));
				AddCertificate("Root", String.Format(@"{0}Setup\EllaVio-Root.pfx", applicationFolder));

				// Create site.
				int webSiteId = FindNewWebSiteId();
				CreateBizTalkWebSite(webSiteId, "EllaVio Employee Reviews", webSitePort, webSiteFolder);
				// The ID is saved only once the site exists; if a step before this fails,
				// CleanUp's lookup of WebSiteId fails inside its own try and is logged.
				savedState.Add("WebSiteId", webSiteId);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
				throw;
			}
		}

		public override void Commit(IDictionary savedState)
		{
			try
			{
				base.Commit(savedState);
				// No app settings are passed, so only the web services section and the policy
				// cache entry are added.
				ModifyBizTalkConfiguration((string)savedState["BizTalkFolder"]);
				// The two-argument StartProcess waits for the script to exit before Commit
				// returns.
				StartProcess(String.Format(@"{0}Setup\Orchestration.cmd", savedState["ApplicationFolder"]), "/start");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
				throw;
			}
		}

		public override void Rollback(IDictionary savedState)
		{
			try
			{
				base.Rollback(savedState);
				CleanUp(savedState);
			}
			catch (Exception exception)
			{
				// Unlike Install and Commit, failures here are only logged, not rethrown, so they
				// do not stop rollback or uninstall.
				LogEvent(exception.ToString());
			}
		}

		public override void Uninstall(IDictionary savedState)
		{
			try
			{
				base.Uninstall(savedState);
				CleanUp(savedState);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
		}

		private void CleanUp(IDictionary savedState)
		{
			try
			{
				// Each undo step has its own try, so one failure, such as a missing WebSiteId,
				// does not skip the later steps.
				DeleteWebSite((int)savedState["WebSiteId"]);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
			try
			{
				// Any certificate whose subject is exactly CN=EllaVio is removed from each store.
				RemoveCertificate("My", "CN=EllaVio");
				RemoveCertificate("Root", "CN=EllaVio");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
			try
			{
				StartProcess(String.Format(@"{0}Setup\Orchestration.cmd", savedState["ApplicationFolder"]), "/stop");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
			try
			{
				RestoreBizTalkConfiguration((string)savedState["BizTalkFolder"]);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
		}
	}
}
