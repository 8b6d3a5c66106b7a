/*
 * Rewrites installed configuration, project and shortcut files so they point at this machine's web
 * site, the chosen database server and the URLs of three other systems, all read from installer
 * context parameters. Install builds every URL once from those parameters, then passes the same
 * strings to the inherited BaseInstaller helpers that edit each file, so one service address is
 * written the same way into several files. A second, larger set of edits runs only when
 * InstallationType is exactly "Developer" and touches the source tree, solution and unit tests.
 * Any exception is logged and rethrown so the installer run fails.
 */
using System;
using System.Net;
using System.Configuration.Install;
using System.Collections;
using EllaVio.SetupActions;

namespace EllaVio.PayrollSystem.SetupActions
{
	/// <summary>
	/// With this attribute set to true, the installer tools find and run this class as part of the
	/// setup's custom actions.
	/// </summary>
	[System.ComponentModel.RunInstallerAttribute(true)]
	public class FileInstaller : BaseInstaller
	{
		/// <summary>
		/// The edits below run in a fixed order; if one throws, the edits already made stay in
		/// place and the rest are skipped.
		/// </summary>
		public override void Install(IDictionary savedState) 
		{
			try 
			{
				// Runs the base installer's own steps first; if they throw, no file below is
				// touched.
				base.Install (savedState);

				//Get Parameters
				string applicationFolder = Context.Parameters["ApplicationFolder"];
				// Both folder parameters are joined to file names with no separator added, so they
				// need a trailing backslash, otherwise a folder of C:\Site would give
				// C:\SiteWeb.config.
				string webSiteFolder = Context.Parameters["WebSiteFolder"];
				// Passed unchanged to the data configuration file; only the developer branch uses
				// the connection string built from it.
				string dataSource = Context.Parameters["DataSource"];
				// For a DataSource of DBHOST this gives "Data Source=DBHOST;Integrated
				// Security=SSPI", so Windows authentication is used rather than a user name and
				// password.
				string connectionString = "Data Source=" + Context.Parameters["DataSource"] + ";Integrated Security=SSPI";
				string webSiteUrl = string.Format ("http://{0}:{1}/", 
					Dns.GetHostName(), 
					int.Parse (Context.Parameters["WebSitePort"]));

				// FormatBaseUrl's result has file names appended straight onto it below, with no
				// slash added here.
				string employeeReviewsUrl = FormatBaseUrl (Context.Parameters["EmployeeReviewsUrl"]);
				string expenseReportsUrl = FormatBaseUrl (Context.Parameters["ExpenseReportsUrl"]);
				string securitySystemUrl = FormatBaseUrl (Context.Parameters["SecuritySystemUrl"]);
				//Web Service End Points
				string serviceLayerProjectUrl = string.Format ("{0}ServiceLayer.csproj", webSiteUrl);
				// These four endpoints of this site are each written to the site's
				// PolicyCache.config, its shortcut files and, for developers, the unit test files.
				string cutCheckServiceUrl = string.Format ("{0}CutCheckService.asmx", webSiteUrl);
				string getTransactionsServiceUrl = string.Format ("{0}GetTransactionsService.asmx", webSiteUrl);
				string payBonusServiceUrl = string.Format ("{0}PayBonusService.asmx", webSiteUrl);
				string updateSalaryServiceUrl = string.Format ("{0}UpdateSalaryService.asmx", webSiteUrl);
				//Web References:
				string bonusPaidProxyUrl = string.Format ("{0}EmployeeReviews_BonusPaid_WSBonusPaidPort.asmx", employeeReviewsUrl);
				// The checkout and salary proxies call other systems, so their addresses come from
				// the parameter URLs rather than from this host.
				string checkCutProxyUrl = string.Format ("{0}ExpenseReportOrchestration_CheckCut_WSCutCheckPort.asmx", expenseReportsUrl);
				string salaryUpdatedProxyUrl = string.Format ("{0}EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort.asmx", employeeReviewsUrl);
				// The authenticate URL is used only in the developer branch; the
				// check-authenticated URL is used in Web.config and the ServiceLayer web
				// reference.
				string authenticateServiceUrl = string.Format ("{0}AuthenticateService.asmx", securitySystemUrl);
				string checkAuthenticatedServiceUrl = string.Format ("{0}CheckAuthenticatedService.asmx", securitySystemUrl);
				
				//Change the data source in the data configuration file
				ChangeDatabaseSetting (string.Format ("{0}dataconfiguration.config", webSiteFolder),
					"Data Source", 
					dataSource);

				//Change the web service references in the web.config file.
				ChangeAppSetting (string.Format ("{0}Web.config", webSiteFolder),
					"EllaVio.PayrollSystem.BusinessLayer.BonusPaidProxy.EmployeeReviews_BonusPaid_WSBonusPaidPort",
					bonusPaidProxyUrl);
				// Each call rewrites one key in the same Web.config, so the file is opened once
				// per key.
				ChangeAppSetting (string.Format ("{0}Web.config", webSiteFolder),
					"EllaVio.PayrollSystem.BusinessLayer.CheckCutProxy.ExpenseReportOrchestration_CheckCut_WSCutCheckPort",
					checkCutProxyUrl);
				ChangeAppSetting (string.Format ("{0}Web.config", webSiteFolder),
					"EllaVio.PayrollSystem.BusinessLayer.SalaryUpdatedProxy.EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort",
					salaryUpdatedProxyUrl);
				ChangeAppSetting (string.Format ("{0}Web.config", webSiteFolder),
					"EllaVio.PayrollSystem.ServiceLayer.CheckAuthenticatedProxy.CheckAuthenticatedService",
					checkAuthenticatedServiceUrl);

				//Change the Service Endpoints in the PolicyCache.config file
				ChangePolicyEndpoint (string.Format ("{0}PolicyCache.config", webSiteFolder),
					cutCheckServiceUrl, 1);

				// The number picks which endpoint entry to change and counts within this file:
				// here CutCheck is 1, while the unit tests file below counts it as 2.
				ChangePolicyEndpoint (string.Format ("{0}PolicyCache.config", webSiteFolder),
					getTransactionsServiceUrl, 2);

				ChangePolicyEndpoint (string.Format ("{0}PolicyCache.config", webSiteFolder),
					payBonusServiceUrl, 3);

				ChangePolicyEndpoint (string.Format ("{0}PolicyCache.config", webSiteFolder),
					updateSalaryServiceUrl, 4);

				//Change the URL values in the webservice shortcut files (*.url)
				ChangeShortcutUrl(string.Format ("{0}Setup\\CutCheckService.url", applicationFolder),
					cutCheckServiceUrl);

				// These shortcuts sit under the installed Setup folder; the developer branch edits
				// a second set of copies inside the source tree.
				ChangeShortcutUrl(string.Format ("{0}Setup\\GetTransactionsService.url", applicationFolder),
					getTransactionsServiceUrl);

				ChangeShortcutUrl(string.Format ("{0}Setup\\PayBonusService.url", applicationFolder),
					payBonusServiceUrl);

				ChangeShortcutUrl(string.Format ("{0}Setup\\UpdateSalaryService.url", applicationFolder),
					updateSalaryServiceUrl);

				//Are we performing a developer's installation?
				if (Context.Parameters["InstallationType"] == "Developer")
				{
					//Remove any references (plus the code behind file) to the solution from the source code if it exists
					UnbindSolutionFiles(applicationFolder);

					//Remove any references (plus the code behind file) to the solution from the website if it exists
					UnbindSolutionFiles(webSiteFolder);
					
					//Change the path of the service layer project in the solution file
					ChangeProjectPath(string.Format ("{0}Source Code\\EllaVio.PayrollSystem.sln", applicationFolder),
						"ServiceLayer", serviceLayerProjectUrl);

					//Change the data source for the source code database project
					ChangeProjectProperty(string.Format ("{0}Source Code\\Database\\Database.dbp", applicationFolder),
						"ConnectStr", string.Format ("Provider=SQLOLEDB.1;{0}", connectionString));

					//Change the web service references in the unit tests app config file.
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.AuthenticateProxy.AuthenticateService",
						authenticateServiceUrl);
					// All eight unit test settings go into the same App.config, pointing the tests
					// at both this site's services and the other systems.
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.CutCheckProxy.CutCheckService",
						cutCheckServiceUrl);
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.GetTransactionsProxy.GetTransactionsService",
						getTransactionsServiceUrl);
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.PayBonusProxy.PayBonusService",
						payBonusServiceUrl);
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.UpdateSalaryProxy.UpdateSalaryService",
						updateSalaryServiceUrl);
					// The unit test key named CheckCutService takes the other system's CheckCut
					// proxy URL, not this site's CutCheck service.
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.CheckCutProxy.CheckCutService",
						checkCutProxyUrl);
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.SalaryUpdatedProxy.SalaryUpdatedService",
						salaryUpdatedProxyUrl);
					ChangeAppSetting (string.Format ("{0}Source Code\\UnitTests\\App.config", applicationFolder),
						"EllaVio.PayrollSystem.UnitTests.BonusPaidProxy.BonusPaidService",
						bonusPaidProxyUrl);

					//Change the three web references in the business layer project
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format ("{0}Source Code\\BusinessLayer\\Web References\\BonusPaidProxy", applicationFolder),
						bonusPaidProxyUrl, 1);
					// The number counts web references within BusinessLayer.csproj, 1 to 3, and
					// must match the folder given beside it.
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format ("{0}Source Code\\BusinessLayer\\Web References\\CheckCutProxy", applicationFolder),
						checkCutProxyUrl, 2);
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format ("{0}Source Code\\BusinessLayer\\Web References\\SalaryUpdatedProxy", applicationFolder),
						salaryUpdatedProxyUrl, 3);

					//Change the one web reference in the ServiceLayer project
					ChangeWebReferenceUrl (string.Format ("{0}ServiceLayer.csproj", webSiteFolder),
						string.Format ("{0}Web References\\CheckAuthenticatedProxy", webSiteFolder),
						checkAuthenticatedServiceUrl);

					//Change the five web references in the Unit Test application
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\UnitTests\\UnitTests.csproj", applicationFolder),
						string.Format ("{0}Source Code\\UnitTests\\Web References\\AuthenticateProxy", applicationFolder),
						authenticateServiceUrl, 1);
					// In UnitTests.csproj the five references are numbered 1 to 5 in this order,
					// starting with AuthenticateProxy.
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\UnitTests\\UnitTests.csproj", applicationFolder),
						string.Format ("{0}Source Code\\UnitTests\\Web References\\CutCheckProxy", applicationFolder),
						cutCheckServiceUrl, 2);
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\UnitTests\\UnitTests.csproj", applicationFolder),
						string.Format ("{0}Source Code\\UnitTests\\Web References\\GetTransactionsProxy", applicationFolder),
						getTransactionsServiceUrl, 3);
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\UnitTests\\UnitTests.csproj", applicationFolder),
						string.Format ("{0}Source Code\\UnitTests\\Web References\\PayBonusProxy", applicationFolder),
						payBonusServiceUrl, 4);
					ChangeWebReferenceUrl (string.Format ("{0}Source Code\\UnitTests\\UnitTests.csproj", applicationFolder),
						string.Format ("{0}Source Code\\UnitTests\\Web References\\UpdateSalaryProxy", applicationFolder),
						updateSalaryServiceUrl, 5);

					//Change the Service Endpoints in the unit tests PolicyCache.config file
					ChangePolicyEndpoint (string.Format ("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						authenticateServiceUrl, 1);
					// Numbering here includes the authenticate endpoint at 1, so each of this
					// site's services sits one place higher than in the site's own
					// PolicyCache.config.
					ChangePolicyEndpoint (string.Format ("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						cutCheckServiceUrl, 2);
					ChangePolicyEndpoint (string.Format ("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						getTransactionsServiceUrl, 3);
					ChangePolicyEndpoint (string.Format ("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						payBonusServiceUrl, 4);
					ChangePolicyEndpoint (string.Format ("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						updateSalaryServiceUrl, 5);

					//Change the URL values in the webservice shortcut files (*.url)
					ChangeShortcutUrl(string.Format ("{0}Source Code\\Setup\\Setup Files\\CutCheckService.url", applicationFolder),
						cutCheckServiceUrl);

					// Same targets as the installed shortcuts above, but these copies live under
					// Source Code\Setup\Setup Files.
					ChangeShortcutUrl(string.Format ("{0}Source Code\\Setup\\Setup Files\\GetTransactionsService.url", applicationFolder),
						getTransactionsServiceUrl);

					ChangeShortcutUrl(string.Format ("{0}Source Code\\Setup\\Setup Files\\PayBonusService.url", applicationFolder),
						payBonusServiceUrl);

					ChangeShortcutUrl(string.Format ("{0}Source Code\\Setup\\Setup Files\\UpdateSalaryService.url", applicationFolder),
						updateSalaryServiceUrl);

				}
			}
			catch(Exception exception)
			{
				// Logs the full exception text, including the stack trace, before rethrowing so
				// the installer framework sees the failure and can start its rollback.
				LogEvent(exception.ToString());

				//Throw the exception back to the calling installer
				throw;
			}
		}
	}
}
