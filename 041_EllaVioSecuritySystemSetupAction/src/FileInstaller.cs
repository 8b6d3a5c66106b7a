/*
 * Runs as an installer step that points a new install at its web services. Install reads folder
 * paths, the local site port, two legacy base URLs and credential values from Context.Parameters,
 * and builds every service URL up front. It then rewrites Web.config app settings,
 * PolicyCache.config endpoints and .url shortcuts in the Setup folder, encrypting the ADUserName
 * and ADPassword values with DataProtection at machine scope. When InstallationType is exactly
 * "Developer", it goes on to retarget the source tree: the solution and project files, the tool
 * and unit-test App.config files, web references, the unit-test PolicyCache.config and the
 * setup-project shortcuts. Any exception is logged through BaseInstaller.LogEvent and rethrown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EllaVio.SetupActions;
using EllaVio.SecuritySystem.SetupActions;

namespace EllaVio.SecuritySystem.SetupActions {
	/// <summary>
	/// RunInstaller(true) lets installer tooling find this class and run it as an installer.
	/// </summary>
	[RunInstaller(true)]
	public class FileInstaller : BaseInstaller	{
		/// <summary>
		/// The port is parsed before the first file edit, so a bad port fails before anything is
		/// changed here. The edits then run in a fixed sequence, and the developer branch only adds
		/// work after the production edits.
		/// </summary>
		public override void Install(IDictionary savedState) {
			try {
				// overridden to log information this installer uses and what it does
				// also store application state
				base.Install(savedState);

				// make folder paths easier to work with
				string applicationFolder = Context.Parameters["ApplicationFolder"];
				// Both folder values are joined to file names with no separator added, so they
				// must end in a backslash: "C:\Site\" gives "C:\Site\Web.config", while "C:\Site"
				// would give "C:\SiteWeb.config".
				string webSiteFolder	 = Context.Parameters["WebSiteFolder"];

				// set the base configuration values, to be accessed through the context parameters later on
				string localWebRoot = string.Format("http://localhost:{0}/", int.Parse(Context.Parameters["WebSitePort"]));
				string legacySystemRoot = BaseInstaller.FormatBaseUrl(Context.Parameters["LegacySystemUrl"]);
				string legacyRoleTimerRoot = BaseInstaller.FormatBaseUrl(Context.Parameters["LegacyRoleTimerUrl"]);


				// define about a zillion urls to use in config changes
				string workingCsprojUrl						= string.Format("{0}ServiceLayer.csproj", localWebRoot);

				// These four URLs, plus legacySubscribeService and legacyUnsubscribeService below,
				// are built on the legacy roots; all the others are built on localWebRoot.
				// getPossibleRolesLegacyService and getPossibleRolesService share a file name and
				// differ only in their root.
				string getPossibleRolesLegacyService		= string.Format("{0}GetPossibleRolesService.asmx", legacySystemRoot);
				string legacyRoleTimerService				= string.Format("{0}LegacyRoleTimer_Timer_LegacyRoleTimerPort.asmx", legacyRoleTimerRoot);
				string updateEmployeeLegacyService			= string.Format("{0}UpdateEmployeeService.asmx", legacySystemRoot);
				string updateEmployeeRolesLegacyService		= string.Format("{0}UpdateEmployeeRolesService.asmx", legacySystemRoot);

				string authenticateService					= string.Format("{0}AuthenticateService.asmx", localWebRoot);
				string changePasswordService				= string.Format("{0}ChangePasswordService.asmx", localWebRoot);
				// The check, get-authorization, get-employee and get-possible URLs get no
				// PolicyCache endpoint; they appear only in shortcuts and in the developer
				// unit-test settings and web references.
				string checkAuthenticatedService			= string.Format("{0}CheckAuthenticatedService.asmx", localWebRoot);
				string checkAuthorizationService			= string.Format("{0}CheckAuthorizationService.asmx", localWebRoot);
				string employeeChangeService				= string.Format("{0}EmployeeChangeService.asmx", localWebRoot);
				string getAuthorizationService				= string.Format("{0}GetAuthorizationService.asmx", localWebRoot);
				string getEmployeeRolesService				= string.Format("{0}GetEmployeeRolesService.asmx", localWebRoot);
				string getEmployeeSystemsService			= string.Format("{0}GetEmployeeSystemsService.asmx", localWebRoot);
				string getPossibleRolesService				= string.Format("{0}GetPossibleRolesService.asmx", localWebRoot);
				string getPossibleSystemsService			= string.Format("{0}GetPossibleSystemsService.asmx", localWebRoot);
				// This URL is built on legacySystemRoot even though it sits among the local URLs;
				// it is used only in the developer unit-test setting and web reference, as is
				// legacyUnsubscribeService.
				string legacySubscribeService				= string.Format("{0}SubscribeService.asmx", legacySystemRoot);
				string legacyUnsubscribeService				= string.Format("{0}UnsubscribeService.asmx", legacySystemRoot);
				string roleChangeService					= string.Format("{0}RoleChangeService.asmx", localWebRoot);
				string subscribeService						= string.Format("{0}SubscribeService.asmx", localWebRoot);
				string unsubscribeService					= string.Format("{0}UnsubscribeService.asmx", localWebRoot);
				// The two confirmation URLs get site PolicyCache endpoints 7 and 8 and shortcuts,
				// but no unit-test setting or web reference.
				string updateEmployeeConfirmationService	= string.Format("{0}UpdateEmployeeConfirmationService.asmx", localWebRoot);
				string updateEmployeeRolesConfirmationService	= string.Format("{0}UpdateEmployeeRolesConfirmationService.asmx", localWebRoot);
				// This URL is used only by the two UpdatePossibleLegacyRolesService.url shortcut
				// edits.
				string updatePossibleLegacyRolesService		= string.Format("{0}UpdatePossibleLegacyRolesService.asmx", localWebRoot);


				// change Web.config settings
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"EllaVio.SecuritySystem.BusinessLayer.GetPossibleRolesProxy.GetPossibleRolesService",
					getPossibleRolesLegacyService);
				// Each proxy key in Web.config is a full proxy class name and gets a legacy-root
				// URL, the same four URLs that the developer branch assigns to the BusinessLayer
				// web references.
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"EllaVio.SecuritySystem.BusinessLayer.LegacyRoleTimerProxy.LegacyRoleTimer_Timer_LegacyRoleTimerPort",
					legacyRoleTimerService);
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeProxy.UpdateEmployeeService",
					updateEmployeeLegacyService);
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"EllaVio.SecuritySystem.BusinessLayer.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService",
					updateEmployeeRolesLegacyService);
				// The connection string and domain are passed through as entered, in plain text.
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"ADConnectionString", Context.Parameters["ADConnectionString"]);
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"ADDomain",        Context.Parameters["ADDomain"]);
				// The user name and password go through DataProtection.Encrypt at machine scope,
				// so the stored Base64 text can be decrypted only on this machine and only with
				// the same entropy bytes. A missing parameter or a failed encryption gives an
				// empty string, which is passed on without any error being raised.
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"ADUserName",  DataProtection.Encrypt(Context.Parameters["ADUserName"], DataProtection.Store.Machine));
				BaseInstaller.ChangeAppSetting(string.Format("{0}Web.config", webSiteFolder),
					"ADPassword",  DataProtection.Encrypt(Context.Parameters["ADPassword"], DataProtection.Store.Machine));


				// change PolicyCache.config settings
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					authenticateService, 1);
				// The last argument numbers the site's endpoints 1 to 10, once each, in call
				// order. Endpoints 1 to 8 take local URLs, while 9 and 10 take the legacy
				// update-employee-roles and update-employee URLs.
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					changePasswordService, 2);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					employeeChangeService, 3);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					roleChangeService, 4);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					subscribeService, 5);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					unsubscribeService, 6);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					updateEmployeeConfirmationService, 7);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					updateEmployeeRolesConfirmationService, 8);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					updateEmployeeRolesLegacyService, 9);
				BaseInstaller.ChangePolicyEndpoint(string.Format("{0}PolicyCache.config", webSiteFolder),
					updateEmployeeLegacyService, 10);

				// to the setup files (for now)
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\AuthenticateService.url", applicationFolder),
					authenticateService);
				// These are sixteen .url shortcuts in the installed Setup folder, each named after
				// the local service it now points to. The developer branch rewrites the same
				// sixteen under Source Code\Setup\Setup Files.
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\ChangePasswordService.url", applicationFolder),
					changePasswordService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\CheckAuthenticatedService.url", applicationFolder),
					checkAuthenticatedService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\CheckAuthorizationService.url", applicationFolder),
					checkAuthorizationService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\EmployeeChangeService.url", applicationFolder),
					employeeChangeService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\GetAuthorizationService.url", applicationFolder),
					getAuthorizationService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\GetEmployeeRolesService.url", applicationFolder),
					getEmployeeRolesService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\GetEmployeeSystemsService.url", applicationFolder),
					getEmployeeSystemsService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\GetPossibleRolesService.url", applicationFolder),
					getPossibleRolesService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\GetPossibleSystemsService.url", applicationFolder),
					getPossibleSystemsService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\RoleChangeService.url", applicationFolder),
					roleChangeService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\SubscribeService.url", applicationFolder),
					subscribeService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\UnsubscribeService.url", applicationFolder),
					unsubscribeService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\UpdateEmployeeConfirmationService.url", applicationFolder),
					updateEmployeeConfirmationService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\UpdateEmployeeRolesConfirmationService.url", applicationFolder),
					updateEmployeeRolesConfirmationService);
				BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Setup\UpdatePossibleLegacyRolesService.url", applicationFolder),
					updatePossibleLegacyRolesService);

				// This is an exact, case-sensitive match: any other value, including a missing
				// parameter (null), skips the developer steps, and the install then ends after the
				// shortcuts.
				if (Context.Parameters["InstallationType"] == "Developer") {
					// set up the development environment
					// unbind .NET solution files that are supposed to have version independent project references
					// changes projects to web project references
					// change .url files
					// change db settings in needed apps and config files

					// fix project references
					BaseInstaller.UnbindSolutionFiles(applicationFolder);
					// Both folders are unbound before ChangeProjectPath edits the solution file.
					BaseInstaller.UnbindSolutionFiles(webSiteFolder);

					BaseInstaller.ChangeProjectPath(string.Format(@"{0}Source Code\EllaVio.SecuritySystem.sln", applicationFolder),
						"ServiceLayer", workingCsprojUrl);

					// change connection information
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADObjectGenerator\App.config", applicationFolder),
						"ConnectionString",  Context.Parameters["ADConnectionString"]);
					// The three tool App.config files use keys without the AD prefix but receive
					// the same four values as Web.config, with UserName and Password encrypted at
					// machine scope in the same way.
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADObjectGenerator\App.config", applicationFolder),
						"Domain",			 Context.Parameters["ADDomain"]);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADObjectGenerator\App.config", applicationFolder),
						"UserName",          DataProtection.Encrypt(Context.Parameters["ADUserName"], DataProtection.Store.Machine));
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADObjectGenerator\App.config", applicationFolder),
						"Password",          DataProtection.Encrypt(Context.Parameters["ADPassword"], DataProtection.Store.Machine));

					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADReader\App.config", applicationFolder),
						"ConnectionString",  Context.Parameters["ADConnectionString"]);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADReader\App.config", applicationFolder),
						"Domain",			 Context.Parameters["ADDomain"]);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADReader\App.config", applicationFolder),
						"UserName",          DataProtection.Encrypt(Context.Parameters["ADUserName"], DataProtection.Store.Machine));
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADReader\App.config", applicationFolder),
						"Password",          DataProtection.Encrypt(Context.Parameters["ADPassword"], DataProtection.Store.Machine));

					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADSchemaGenerator\App.config", applicationFolder),
						"ConnectionString",  Context.Parameters["ADConnectionString"]);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADSchemaGenerator\App.config", applicationFolder),
						"Domain",			 Context.Parameters["ADDomain"]);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADSchemaGenerator\App.config", applicationFolder),
						"UserName",          DataProtection.Encrypt(Context.Parameters["ADUserName"], DataProtection.Store.Machine));
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\ADSchemaGenerator\App.config", applicationFolder),
						"Password",          DataProtection.Encrypt(Context.Parameters["ADPassword"], DataProtection.Store.Machine));


					// change unit test app.conig and PolicyCache.config settings
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.AuthenticateProxy.AuthenticateService",
						authenticateService);
					// The unit-test App.config keys are proxy class names in the UnitTests
					// namespace. Each key gets the URL of its matching service, and all of them
					// are local except the LegacySubscribe and LegacyUnsubscribe proxies.
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.ChangePasswordProxy.ChangePasswordService",
						changePasswordService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.CheckAuthenticatedProxy.CheckAuthenticatedService",
						checkAuthenticatedService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.CheckAuthorizationProxy.CheckAuthorizationService",
						checkAuthorizationService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.EmployeeChangeProxy.EmployeeChangeService",
						employeeChangeService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.GetAuthorizationProxy.GetAuthorizationService",
						getAuthorizationService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.GetEmployeeRolesProxy.GetEmployeeRolesService",
						getEmployeeRolesService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.GetEmployeeSystemsProxy.GetEmployeeSystemsService",
						getEmployeeSystemsService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.GetPossibleRolesProxy.GetPossibleRolesService",
						getPossibleRolesService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.GetPossibleSystemsProxy.GetPossibleSystemsService",
						getPossibleSystemsService);
					// These two proxies point at legacySystemRoot, not at the local site.
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.LegacySubscribeProxy.SubscribeService",
						legacySubscribeService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.LegacyUnsubscribeProxy.UnsubscribeService",
						legacyUnsubscribeService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.RoleChangeProxy.RoleChangeService",
						roleChangeService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.SubscribeProxy.SubscribeService",
						subscribeService);
					BaseInstaller.ChangeAppSetting(string.Format(@"{0}Source Code\UnitTests\App.config", applicationFolder),
						"EllaVio.SecuritySystem.UnitTests.UnsubscribeProxy.UnsubscribeService",
						unsubscribeService);

					// set references for proxy classes
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", applicationFolder),
						string.Format(@"{0}Source Code\BusinessLayer\Web References\GetPossibleRolesProxy", applicationFolder),
						getPossibleRolesLegacyService, 1);
					// The arguments are the project file, the web reference folder, the new URL
					// and a number. BusinessLayer.csproj numbers its four legacy references 1 to
					// 4.
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", applicationFolder),
						string.Format(@"{0}Source Code\BusinessLayer\Web References\LegacyRoleTimerProxy", applicationFolder),
						legacyRoleTimerService, 2);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", applicationFolder),
						string.Format(@"{0}Source Code\BusinessLayer\Web References\UpdateEmployeeProxy", applicationFolder),
						updateEmployeeLegacyService, 3);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", applicationFolder),
						string.Format(@"{0}Source Code\BusinessLayer\Web References\UpdateEmployeeRolesProxy", applicationFolder),
						updateEmployeeRolesLegacyService, 4);

					// Numbering restarts for UnitTests.csproj and runs 1 to 15 across its fifteen
					// references, one for each proxy set in the unit-test App.config above. When
					// adding a reference, keep the project, folder, URL and number aligned.
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\AuthenticateProxy", applicationFolder),
						authenticateService, 1);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\ChangePasswordProxy", applicationFolder),
						changePasswordService, 2);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\CheckAuthenticatedProxy", applicationFolder),
						checkAuthenticatedService, 3);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\CheckAuthorizationProxy", applicationFolder),
						checkAuthorizationService, 4);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\EmployeeChangeProxy", applicationFolder),
						employeeChangeService, 5);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\GetAuthorizationProxy", applicationFolder),
						getAuthorizationService, 6);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\GetEmployeeRolesProxy", applicationFolder),
						getEmployeeRolesService, 7);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\GetEmployeeSystemsProxy", applicationFolder),
						getEmployeeSystemsService, 8);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\GetPossibleRolesProxy", applicationFolder),
						getPossibleRolesService, 9);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\GetPossibleSystemsProxy", applicationFolder),
						getPossibleSystemsService, 10);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\LegacySubscribeProxy", applicationFolder),
						legacySubscribeService, 11);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\LegacyUnsubscribeProxy", applicationFolder),
						legacyUnsubscribeService, 12);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\RoleChangeProxy", applicationFolder),
						roleChangeService, 13);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\SubscribeProxy", applicationFolder),
						subscribeService, 14);
					BaseInstaller.ChangeWebReferenceUrl(string.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", applicationFolder),
						string.Format(@"{0}Source Code\UnitTests\Web References\UnsubscribeProxy", applicationFolder),
						unsubscribeService, 15);

					// The unit-test PolicyCache.config gets only the first four site endpoints,
					// with the same numbers 1 to 4 as the site file. The doubled backslashes in
					// this regular string produce the same path that the verbatim strings
					// elsewhere produce.
					BaseInstaller.ChangePolicyEndpoint(string.Format("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						authenticateService, 1);
					BaseInstaller.ChangePolicyEndpoint(string.Format("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						changePasswordService, 2);
					BaseInstaller.ChangePolicyEndpoint(string.Format("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						employeeChangeService, 3);
					BaseInstaller.ChangePolicyEndpoint(string.Format("{0}Source Code\\UnitTests\\PolicyCache.config", applicationFolder),
						roleChangeService, 4);

					// change urls in .url files
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\AuthenticateService.url", applicationFolder),
						authenticateService);
					// These edits mirror the installed Setup shortcuts: the same services, in the
					// same order, pointing to the same local URLs.
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\ChangePasswordService.url", applicationFolder),
						changePasswordService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\CheckAuthenticatedService.url", applicationFolder),
						checkAuthenticatedService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\CheckAuthorizationService.url", applicationFolder),
						checkAuthorizationService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\EmployeeChangeService.url", applicationFolder),
						employeeChangeService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\GetAuthorizationService.url", applicationFolder),
						getAuthorizationService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\GetEmployeeRolesService.url", applicationFolder),
						getEmployeeRolesService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\GetEmployeeSystemsService.url", applicationFolder),
						getEmployeeSystemsService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\GetPossibleRolesService.url", applicationFolder),
						getPossibleRolesService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\GetPossibleSystemsService.url", applicationFolder),
						getPossibleSystemsService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\RoleChangeService.url", applicationFolder),
						roleChangeService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\SubscribeService.url", applicationFolder),
						subscribeService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\UnsubscribeService.url", applicationFolder),
						unsubscribeService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\UpdateEmployeeConfirmationService.url", applicationFolder),
						updateEmployeeConfirmationService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\UpdateEmployeeRolesConfirmationService.url", applicationFolder),
						updateEmployeeRolesConfirmationService);
					BaseInstaller.ChangeShortcutUrl(string.Format(@"{0}Source Code\Setup\Setup Files\UpdatePossibleLegacyRolesService.url", applicationFolder),
						updatePossibleLegacyRolesService);

				}
			} catch (System.Exception e) {
				// Logs the full exception text, including the stack trace, then rethrows with
				// throw; so the caller sees the original exception and stack. Edits made before
				// the failure are not undone by this method.
				BaseInstaller.LogEvent(e.ToString());
				throw;				
			}
		}
			
	}
}
