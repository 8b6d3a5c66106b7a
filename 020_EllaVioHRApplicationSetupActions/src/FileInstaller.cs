/*
 * Points an installed HR application at the web service addresses chosen during setup, after the
 * base installer has run. Install reads the application folder, web site folder, port and two
 * service base URLs from Context.Parameters. From these it builds a localhost base URL and one
 * .asmx address per service, then writes the addresses into Web.config, the policy cache file and
 * a shortcut file through inherited helpers. Only when InstallationType equals "Developer" does it
 * also rebind the solution files and rewrite the 22 web references of the BusinessLayer project.
 * Any exception is logged and rethrown, so the failure reaches the installer framework.
 */
using System;
using System.Collections;
using System.ComponentModel;

using EllaVio.SetupActions;

namespace EllaVio.HRApplication.SetupActions
{
	/// <summary>
	/// Summary description for FileInstaller.
	/// </summary>
	[RunInstaller(true)]
	public class FileInstaller : EllaVio.SetupActions.BaseInstaller
	{
		/// <summary>
		/// Empty, because every input comes from Context.Parameters at install time and the class
		/// keeps no fields of its own.
		/// </summary>
		public FileInstaller()
		{
		}

		/// <summary>
		/// Runs base.Install first, then applies the derived addresses in a fixed order: Web.config
		/// settings, policy cache, shortcut, then the developer-only edits. Nothing is added to
		/// savedState here, so this class records nothing about what it changed.
		/// </summary>
		public override void Install(IDictionary savedState)
		{
			// One try covers the whole sequence, so the first failing call stops every later one;
			// this method does not undo calls that already ran.
			try
			{
				// Call the base class method to install the system
				base.Install (savedState);

				// Retrieve the folders the files were installed to
				string applicationFolder = Context.Parameters["ApplicationFolder"];
				string webSiteFolder = Context.Parameters["WebSiteFolder"];

				// Calculate the base URL for the web site
				string baseUrl = string.Format("http://localhost:{0}/",
					 int.Parse(Context.Parameters["WebSitePort"]));

				// Retrieve the requested URLs for the web services
				string securitySystemUrl = FormatBaseUrl(Context.Parameters["SecuritySystemUrl"]);
				string hrSystemUrl = FormatBaseUrl(Context.Parameters["HRSystemUrl"]);

				// Calculate the project file path and base UIL for each web service
				string presentationProject = string.Format("{0}PresentationLayer.csproj",
					 baseUrl);
				string addDepartmentService = string.Format("{0}Department Services/AddDepartmentService.asmx",
					 hrSystemUrl);
				string addEmployeeService = string.Format("{0}Employee Services/AddEmployeeService.asmx",
					 hrSystemUrl);
				string addTitleService = string.Format("{0}Title Services/AddTitleService.asmx",
					 hrSystemUrl);
				// Authentication and authorization checks go to the security system, not the HR
				// system; this same authenticateService value is later also written to
				// PolicyCache.config.
				string authenticateService = string.Format("{0}AuthenticateService.asmx",
					 securitySystemUrl);
				string checkAuthorizationService = string.Format("{0}CheckAuthorizationService.asmx",
					 securitySystemUrl);
				string deleteDepartmentService = string.Format("{0}Department Services/DeleteDepartmentService.asmx",
					 hrSystemUrl);
				string deleteEmployeeService = string.Format("{0}Employee Services/DeleteEmployeeService.asmx",
					 hrSystemUrl);
				string deleteTitleService = string.Format("{0}Title Services/DeleteTitleService.asmx",
					 hrSystemUrl);
				string getAllEmployeesService = string.Format("{0}Employee Services/GetAllEmployeesService.asmx",
					 hrSystemUrl);
				string getAllTitlesService = string.Format("{0}Title Services/GetAllTitlesService.asmx",
					 hrSystemUrl);
				string getDepartmentService = string.Format("{0}Department Services/GetDepartmentService.asmx",
					 hrSystemUrl);
				string getDepartmentsService = string.Format("{0}Department Services/GetDepartmentsService.asmx",
					 hrSystemUrl);
				string getEmployeeService = string.Format("{0}Employee Services/GetEmployeeService.asmx",
					 hrSystemUrl);
				// The role and system lookups (GetEmployeeRoles, GetEmployeeSystems,
				// GetPossibleRoles, GetPossibleSystems) all use securitySystemUrl with no
				// subfolder.
				string getEmployeeRolesService = string.Format("{0}GetEmployeeRolesService.asmx",
					 securitySystemUrl);
				string getEmployeeSystemsService = string.Format("{0}GetEmployeeSystemsService.asmx",
					 securitySystemUrl);
				string getPossibleRolesService = string.Format("{0}GetPossibleRolesService.asmx",
					 securitySystemUrl);
				string getPossibleSystemsService = string.Format("{0}GetPossibleSystemsService.asmx",
					 securitySystemUrl);
				string getTitleService = string.Format("{0}Title Services/GetTitleService.asmx",
					 hrSystemUrl);
				string updateDepartmentService = string.Format("{0}Department Services/UpdateDepartmentService.asmx",
					 hrSystemUrl);
				string updateEmployeeService = string.Format("{0}Employee Services/UpdateEmployeeService.asmx",
					 hrSystemUrl);
				// Unlike the role lookups above, the update of employee roles is built from
				// hrSystemUrl under "Role Services", so a change to either base URL moves it with
				// the HR services.
				string updateEmployeeRolesService = string.Format("{0}Role Services/UpdateEmployeeRolesService.asmx",
					 hrSystemUrl);
				string updateTitleService = string.Format("{0}Title Services/UpdateTitleService.asmx",
					 hrSystemUrl);

				// Update the web site configuration file
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.AddDepartmentProxy.AddDepartmentService",
					 addDepartmentService);
				// Each Web.config path is webSiteFolder plus the file name with nothing in
				// between, so the folder must end with a backslash: "C:\Site\" gives
				// "C:\Site\Web.config", while "C:\Site" would give "C:\SiteWeb.config".
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.AddEmployeeProxy.AddEmployeeService",
					 addEmployeeService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.AddTitleProxy.AddTitleService",
					 addTitleService);
				// The two security-system settings sit among the HR settings because the calls
				// follow alphabetical order of the proxy names, the same order the web reference
				// block below uses.
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.AuthenticateProxy.AuthenticateService",
					 authenticateService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.CheckAuthorizationProxy.CheckAuthorizationService",
					 checkAuthorizationService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.DeleteDepartmentProxy.DeleteDepartmentService",
					 deleteDepartmentService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.DeleteEmployeeProxy.DeleteEmployeeService",
					 deleteEmployeeService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.DeleteTitleProxy.DeleteTitleService",
					 deleteTitleService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetAllEmployeesProxy.GetAllEmployeesService",
					 getAllEmployeesService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetAllTitlesProxy.GetAllTitlesService",
					 getAllTitlesService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetDepartmentProxy.GetDepartmentService",
					 getDepartmentService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy.GetDepartmentsService",
					 getDepartmentsService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetEmployeeProxy.GetEmployeeService",
					 getEmployeeService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetEmployeeRolesProxy.GetEmployeeRolesService",
					 getEmployeeRolesService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetEmployeeSystemsProxy.GetEmployeeSystemsService",
					 getEmployeeSystemsService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetPossibleRolesProxy.GetPossibleRolesService",
					 getPossibleRolesService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy.GetPossibleSystemsService",
					 getPossibleSystemsService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.GetTitleProxy.GetTitleService",
					 getTitleService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.UpdateDepartmentProxy.UpdateDepartmentService",
					 updateDepartmentService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.UpdateEmployeeProxy.UpdateEmployeeService",
					 updateEmployeeService);
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService",
					 updateEmployeeRolesService);
				// This is the 22nd ChangeAppSetting call, one per address built above. The
				// following policy cache and shortcut calls use paths built the same way from
				// webSiteFolder and applicationFolder, so they share the trailing-backslash
				// requirement.
				ChangeAppSetting(
					 string.Format("{0}Web.config", webSiteFolder),
					 "EllaVio.HRApplication.BusinessLayer.UpdateTitleProxy.UpdateTitleService",
					 updateTitleService);

				// Update the policy cache configuration file
				ChangePolicyEndpoint(
					 string.Format("{0}PolicyCache.config", webSiteFolder),
					 authenticateService,
					 1);

				// Update the shortcut URL
				ChangeShortcutUrl(
					 string.Format("{0}Setup\\HRApplication.url", applicationFolder),
					 baseUrl);

				// Check the installation type
				if (Context.Parameters["InstallationType"] == "Developer")
				{
					// The installer installed the files into a folder to facilitate signing the assemblies.
					// Before finalizing, we need to unbind the solution and project files from their locations
					// in the signing directories and bind them to another set of paths.
					UnbindSolutionFiles(applicationFolder);
					// The unbinding of both folders runs before ChangeProjectPath and the web
					// reference edits below, all of which rewrite files under applicationFolder's
					// "Source Code" tree; any value of InstallationType other than exactly
					// "Developer" skips this entire block.
					UnbindSolutionFiles(webSiteFolder);

					// Change the PresentationLayer project path to point to the local web site
					ChangeProjectPath(
						string.Format("{0}Source Code\\EllaVio.HRApplication.sln", applicationFolder),
						"PresentationLayer",
						presentationProject);

					// Update the web service addresses to the current one entered by the user
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\AddDepartmentProxy", applicationFolder),
						addDepartmentService,
						1);
					// All 22 calls target the same BusinessLayer.csproj and differ only in the
					// proxy folder, the address and the trailing number, which runs 1 to 22 in
					// call order. The services appear in the same order as in the Web.config
					// block, so each proxy gets the same address in the project as in the site
					// configuration.
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\AddEmployeeProxy", applicationFolder),
						addEmployeeService,
						2);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\AddTitleProxy", applicationFolder),
						addTitleService,
						3);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\AuthenticateProxy", applicationFolder),
						authenticateService,
						4);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\CheckAuthorizationProxy", applicationFolder),
						checkAuthorizationService,
						5);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\DeleteDepartmentProxy", applicationFolder),
						deleteDepartmentService,
						6);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\DeleteEmployeeProxy", applicationFolder),
						deleteEmployeeService,
						7);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\DeleteTitleProxy", applicationFolder),
						deleteTitleService,
						8);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetAllEmployeesProxy", applicationFolder),
						getAllEmployeesService,
						9);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetAllTitlesProxy", applicationFolder),
						getAllTitlesService,
						10);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetDepartmentProxy", applicationFolder),
						getDepartmentService,
						11);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetDepartmentsProxy", applicationFolder),
						getDepartmentsService,
						12);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetEmployeeProxy", applicationFolder),
						getEmployeeService,
						13);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetEmployeeRolesProxy", applicationFolder),
						getEmployeeRolesService,
						14);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetEmployeeSystemsProxy", applicationFolder),
						getEmployeeSystemsService,
						15);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetPossibleRolesProxy", applicationFolder),
						getPossibleRolesService,
						16);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetPossibleSystemsProxy", applicationFolder),
						getPossibleSystemsService,
						17);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\GetTitleProxy", applicationFolder),
						getTitleService,
						18);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\UpdateDepartmentProxy", applicationFolder),
						updateDepartmentService,
						19);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\UpdateEmployeeProxy", applicationFolder),
						updateEmployeeService,
						20);
					// UpdateEmployeeRolesProxy receives the hrSystemUrl-based address, matching
					// its Web.config entry, even though its neighbouring role proxies point at the
					// security system.
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\UpdateEmployeeRolesProxy", applicationFolder),
						updateEmployeeRolesService,
						21);
					ChangeWebReferenceUrl(
						string.Format("{0}Source Code\\BusinessLayer\\BusinessLayer.csproj", applicationFolder),
						string.Format("{0}Source Code\\BusinessLayer\\Web References\\UpdateTitleProxy", applicationFolder),
						updateTitleService,
						22);

					// Update the shortcut URL
					ChangeShortcutUrl(
						string.Format("{0}Source Code\\Setup\\Setup Files\\HRApplication.url", applicationFolder),
						baseUrl);
				}
			}
			catch (Exception ex)
			{
				// Logging happens before the rethrow because the exception then leaves this
				// method; ex.ToString() records the type, message, inner exceptions and stack
				// trace in one entry.
				LogEvent(ex.ToString());
				// A bare throw keeps the original stack trace and lets the failure reach the
				// installer framework. WebSiteInstaller differs here: its Rollback and Uninstall
				// only log and swallow exceptions, while its Install rethrows like this one.
				throw;
			}
		}
	}
}
