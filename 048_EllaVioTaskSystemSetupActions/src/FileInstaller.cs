/*
 * Rewrites configuration after installation: it reads installer parameters from Context, builds a
 * SQL connection string and service URLs from them, and passes each one with a target file path to
 * base-class helpers. Every install updates the site's data and web configs and the Setup shortcut
 * files. A Developer installation type also retargets solution, project, unit-test config, policy
 * and web-reference files. Any exception is logged and then rethrown.
 */
using System;
using System.ComponentModel;
using System.Collections;

using T = EllaVio.SetupActions.BaseInstaller;

namespace EllaVio.TaskSystem.SetupActions
{
	[RunInstaller(true)]
	public class FileInstaller : EllaVio.SetupActions.BaseInstaller
	{
		public override void Install(IDictionary savedState)
		{
			try
			{
				// The base install runs first, so none of the file edits below happen if it
				// throws.
				base.Install(savedState);

				// Uses Windows authentication via SSPI; DataSource "SRV" gives "Data
				// Source=SRV;Integrated Security=SSPI", which taskCatalog then prefixes with
				// "Initial Catalog=Task;".
				string dsn = "Data Source=" + Context.Parameters["DataSource"] + ";Integrated Security=SSPI";
				// Folder parameters are joined to file names with no separator added, so the paths
				// below are only right when these values end in a backslash.
				string appFolder = Context.Parameters["ApplicationFolder"];
				string siteFolder = Context.Parameters["WebSiteFolder"];
				string dataSource = Context.Parameters["DataSource"];
				string taskCatalog = string.Format("Initial Catalog=Task;{0}", dsn);
				string taskUrl = string.Format("http://localhost:{0}/", int.Parse(Context.Parameters["WebSitePort"]));
				string securityUrl = FormatBaseUrl(Context.Parameters["SecuritySystemUrl"]);
				string serviceLayerReferencesPath = string.Format("{0}ServiceLayer.csproj", taskUrl);
				// The check and authenticate services sit under the security system URL rather
				// than the task site.
				string checkService = string.Format("{0}CheckAuthenticatedService.asmx", securityUrl);
				string authService = string.Format("{0}AuthenticateService.asmx", securityUrl);
				string addTaskService = string.Format("{0}AddTaskService.asmx", taskUrl);
				string deleteTaskService = string.Format("{0}DeleteTaskService.asmx", taskUrl);
				string getTaskService = string.Format("{0}GetTaskService.asmx", taskUrl);
				string getTasksService = string.Format("{0}GetTasksService.asmx", taskUrl);
				string updateTaskService = string.Format("{0}UpdateTaskService.asmx", taskUrl);

				// These edits apply to every installation type.
				ChangeDatabaseSetting(siteFolder + "dataconfiguration.config", "Data Source", dataSource);
				ChangeAppSetting(siteFolder + "Web.config", "EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy.CheckAuthenticatedService", checkService);
				ChangeShortcutUrl(appFolder + @"Setup\AddTaskService.url", addTaskService);
				ChangeShortcutUrl(appFolder + @"Setup\DeleteTaskService.url", deleteTaskService);
				ChangeShortcutUrl(appFolder + @"Setup\GetTaskService.url", getTaskService);
				ChangeShortcutUrl(appFolder + @"Setup\GetTasksService.url", getTasksService);
				ChangeShortcutUrl(appFolder + @"Setup\UpdateTaskService.url", updateTaskService);

				// This is a case-sensitive string comparison, so any other value or an absent
				// parameter skips every developer-only edit.
				if(Context.Parameters["InstallationType"] == "Developer")
				{
					UnbindSolutionFiles(appFolder);
					UnbindSolutionFiles(siteFolder);
					ChangeProjectPath(appFolder + @"Source Code\EllaVio.TaskSystem.sln", "ServiceLayer", serviceLayerReferencesPath);
					// Produces e.g. "Provider=SQLOLEDB.1;Initial Catalog=Task;Data
					// Source=SRV;Integrated Security=SSPI".
					ChangeProjectProperty(appFolder + @"Source Code\Database\Database.dbp", "ConnectStr", string.Format("Provider=SQLOLEDB.1;{0}", taskCatalog));
					ChangeAppSetting(appFolder + @"Source Code\UnitTests\App.config", "EllaVio.TaskSystem.UnitTests.AddTaskProxy.AddTaskService", addTaskService);
					ChangeAppSetting(appFolder + @"Source Code\UnitTests\App.config", "EllaVio.TaskSystem.UnitTests.AuthenticateProxy.AuthenticateService", authService);
					ChangeAppSetting(appFolder + @"Source Code\UnitTests\App.config", "EllaVio.TaskSystem.UnitTests.DeleteTaskProxy.DeleteTaskService", deleteTaskService);
					ChangeAppSetting(appFolder + @"Source Code\UnitTests\App.config", "EllaVio.TaskSystem.UnitTests.GetTaskProxy.GetTaskService", getTaskService);
					ChangeAppSetting(appFolder + @"Source Code\UnitTests\App.config", "EllaVio.TaskSystem.UnitTests.GetTasksProxy.GetTasksService", getTasksService);
					ChangeAppSetting(appFolder + @"Source Code\UnitTests\App.config", "EllaVio.TaskSystem.UnitTests.UpdateTaskProxy.UpdateTaskService", updateTaskService);
					ChangePolicyEndpoint(appFolder + @"Source Code\UnitTests\PolicyCache.config", authService, 1);
					ChangeWebReferenceUrl(siteFolder + @"ServiceLayer.csproj", siteFolder + @"Web References\CheckAuthenticatedProxy", checkService);
					ChangeWebReferenceUrl(appFolder + @"Source Code\UnitTests\UnitTests.csproj", appFolder + @"Source Code\UnitTests\Web References\AddTaskProxy", addTaskService, 1);
					ChangeWebReferenceUrl(appFolder + @"Source Code\UnitTests\UnitTests.csproj", appFolder + @"Source Code\UnitTests\Web References\AuthenticateProxy", authService, 2);
					ChangeWebReferenceUrl(appFolder + @"Source Code\UnitTests\UnitTests.csproj", appFolder + @"Source Code\UnitTests\Web References\DeleteTaskProxy", deleteTaskService, 3);
					ChangeWebReferenceUrl(appFolder + @"Source Code\UnitTests\UnitTests.csproj", appFolder + @"Source Code\UnitTests\Web References\GetTaskProxy", getTaskService, 4);
					ChangeWebReferenceUrl(appFolder + @"Source Code\UnitTests\UnitTests.csproj", appFolder + @"Source Code\UnitTests\Web References\GetTasksProxy", getTasksService, 5);
					ChangeWebReferenceUrl(appFolder + @"Source Code\UnitTests\UnitTests.csproj", appFolder + @"Source Code\UnitTests\Web References\UpdateTaskProxy", updateTaskService, 6);
					ChangeShortcutUrl(appFolder + @"Source Code\Setup\Setup Files\AddTaskService.url", addTaskService);
					ChangeShortcutUrl(appFolder + @"Source Code\Setup\Setup Files\DeleteTaskService.url", deleteTaskService);
					ChangeShortcutUrl(appFolder + @"Source Code\Setup\Setup Files\GetTaskService.url", getTaskService);
					ChangeShortcutUrl(appFolder + @"Source Code\Setup\Setup Files\GetTasksService.url", getTasksService);
					ChangeShortcutUrl(appFolder + @"Source Code\Setup\Setup Files\UpdateTaskService.url", updateTaskService);
				}
			}
			catch(Exception exceptionArgument)
			{
				// A bare throw rethrows the same exception with its stack trace intact, so the
				// installer still sees Install fail after logging.
				T.LogEvent(exceptionArgument.ToString());
				throw;
			}
		}
	}
}
