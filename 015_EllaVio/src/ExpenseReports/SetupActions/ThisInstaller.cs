/*
 * Drives setup of the expense report application through the standard installer phases, with
 * BaseInstaller supplying the file, IIS, certificate and BizTalk helpers. Install reads the setup
 * parameters and stores in savedState the values later phases need. It then rewrites hard-coded
 * values across the deployed folders, installs certificates and creates the Web site. Commit reads
 * savedState back to add BizTalk settings and start the orchestrations. Rollback and Uninstall
 * share CleanUp to undo those steps. Install and Commit log and rethrow failures, while Rollback
 * and Uninstall only log them.
 */
using EllaVio.SetupActions;
using System;
using System.Collections;
using System.Net;
using System.Text.RegularExpressions;

namespace EllaVio.ExpenseReports.SetupActions
{
	[System.ComponentModel.RunInstaller(true)]
	public class ThisInstaller : BaseInstaller
	{
		public override void Install(IDictionary savedState)
		{
			try
			{
				base.Install(savedState);

				// Extract important deployment values from setup parameters.
				string taskSystemUrl = Context.Parameters["TaskSystemUrl"].TrimEnd('/');
				// As with the task URL, trailing slashes are dropped because Commit appends
				// "/Name.asmx", which keeps exactly one slash between the parts.
				string payrollSystemUrl = Context.Parameters["PayrollSystemUrl"].TrimEnd('/');
				string securitySystemUrl = Context.Parameters["SecuritySystemUrl"].TrimEnd('/');
				// These folders are joined to file names below with no separator, so each value
				// must end with a backslash.
				string applicationFolder = Context.Parameters["ApplicationFolder"];
				string bizTalkFolder = Context.Parameters["BizTalkFolder"];
				string webSiteFolder = Context.Parameters["WebSiteFolder"];
				// A non-numeric port makes Int32.Parse throw FormatException, which the catch
				// below logs and rethrows.
				int port = Int32.Parse(Context.Parameters["WebSitePort"]);
				string[] searchFolders = new string[] { applicationFolder, webSiteFolder };

				// Commit and CleanUp read these keys back; the security URL is only needed during
				// Install and is not kept.
				savedState.Add("TaskSystemUrl", taskSystemUrl);
				savedState.Add("PayrollSystemUrl", payrollSystemUrl);
				savedState.Add("ApplicationFolder", applicationFolder);
				savedState.Add("BizTalkFolder", bizTalkFolder);
				savedState.Add("ExpenseReportPort", port);
				savedState.Add("HRDataSource", Context.Parameters["HRDataSource"]);

				// Replace possibly hard-coded values with strings captured during installation.
				foreach (string folder in searchFolders)
				{
					// Source control bindings are stripped from solution and project files before
					// the text replacements run.
					UnbindSolutionFiles(folder);
					// The group name holds a backslash, so it is escaped to match literally; every
					// replacement here ignores case.
					ReplaceAll(folder, Regex.Escape(@"ELLAVIO\BizTalk Application Users"), Context.Parameters["BizTalkGroup"]);
					// The development address becomes this machine's host name with the chosen
					// port.
					ReplaceAll(folder, "http://devhost.example:10010", String.Format("http://{0}:{1}", Dns.GetHostName(), port));
					ReplaceAll(folder, "http://localhost:10003", securitySystemUrl);
					ReplaceAll(folder, "http://localhost:10005", taskSystemUrl);
					ReplaceAll(folder, "http://localhost:10004", payrollSystemUrl);
				}

				// The policy cache file lives in the BizTalk folder rather than the searched
				// folders, so it gets its own pass for the two service URLs.
				ReplaceAll(String.Format(@"{0}EllaVioPolicyCache.config", bizTalkFolder), "http://localhost:10003", securitySystemUrl);
				ReplaceAll(String.Format(@"{0}EllaVioPolicyCache.config", bizTalkFolder), "http://localhost:10004", payrollSystemUrl);

				// Force the installation of Web Services certificates.
				AddCertificate("My", String.Format(@"{0}Setup\EllaVio-Personal.pfx", applicationFolder));
				AddCertificate("Root", String.Format(@"{0}Setup\EllaVio-Root.pfx", applicationFolder));

				// Create and configure the Web site.
				int id = FindNewWebSiteId();

				CreateBizTalkWebSite(id, "EllaVio Expense Reports", port, webSiteFolder);

				// Stored only once the site exists, so CleanUp knows which site to delete.
				savedState.Add("WebSiteId", id);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
				// Rethrowing makes the installer framework fail the install and run Rollback.
				throw;
			}
		}

		public override void Commit(IDictionary savedState)
		{
			try
			{
				base.Commit(savedState);

				string taskSystemUrl = (string) savedState["TaskSystemUrl"];
				string payrollSystemUrl = (string) savedState["PayrollSystemUrl"];
				string hrDataSource = (string) savedState["HRDataSource"];
				string bizTalkFolder = (string) savedState["BizTalkFolder"];

				// The arguments after the folder are key and value pairs; keys already present in
				// the BizTalk configuration keep their current values.
				ModifyBizTalkConfiguration(bizTalkFolder,
					"ExpenseReportPort", savedState["ExpenseReportPort"].ToString(),
					"HRConnectionString", String.Format("Data Source={0};Initial Catalog=HR;User Id=EllaVioUser;Password=PASSWORD_PLACEHOLDER", hrDataSource),
					"Utility.AddTask.AddTaskService", String.Format("{0}/AddTaskService.asmx", taskSystemUrl),
					"Utility.CutCheck.CutCheckService", String.Format("{0}/CutCheckService.asmx", payrollSystemUrl),
					"Utility.DeleteTask.DeleteTaskService", String.Format("{0}/DeleteTaskService.asmx", taskSystemUrl),
					"Utility.PayBonus.PayBonusService", String.Format("{0}/PayBonusService.asmx", payrollSystemUrl),
					"Utility.UpdateSalary.UpdateSalaryService", String.Format("{0}/UpdateSalaryService.asmx", payrollSystemUrl),
					"Utility.UpdateTask.UpdateTaskService", String.Format("{0}/UpdateTaskService.asmx", taskSystemUrl));

				// Runs the orchestration script with /start and waits for it to exit.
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
				// Failures are logged but never rethrown, so rollback and uninstall finish.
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

		/// <summary>
		/// Each step has its own try block so one failure still lets the later steps run; if
		/// Install failed before WebSiteId was saved, the cast throws, the error is logged, and the
		/// certificates are still removed.
		/// </summary>
		private void CleanUp(IDictionary savedState)
		{
			try
			{
				DeleteWebSite((int) savedState["WebSiteId"]);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}

			try
			{
				RemoveCertificate("My", "CN=EllaVio");
				RemoveCertificate("Root", "CN=EllaVio");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}

			try
			{
				// The orchestrations are stopped before their configuration entries are removed
				// below.
				StartProcess(String.Format(@"{0}Setup\Orchestration.cmd", savedState["ApplicationFolder"]), "/stop");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}

			try
			{
				RestoreBizTalkConfiguration((string) savedState["BizTalkFolder"],
					"ExpenseReportPort", "HRConnectionString", "Utility.AddTask.AddTaskService", "Utility.CutCheck.CutCheckService",
					"Utility.DeleteTask.DeleteTaskService", "Utility.PayBonus.PayBonusService", "Utility.UpdateSalary.UpdateSalaryService",
					"Utility.UpdateTask.UpdateTaskService");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
		}
	}
}
