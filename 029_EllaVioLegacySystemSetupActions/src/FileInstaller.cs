/*
 * Points the installed application's configuration, shortcut and source files at this machine and
 * at the security system. Install reads ApplicationFolder, WebSiteFolder, WebSitePort and
 * SecuritySystemUrl from the installer context and builds every URL, path and connection string
 * once. It then passes them with target file paths to helper methods inherited from BaseInstaller.
 * A second block touches the source tree only when InstallationType is exactly "Developer". Any
 * exception is logged and rethrown, so a failed step fails the install.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Configuration.Install;
using System.Collections;
using EllaVio.SetupActions;

namespace EllaVio.LegacySystem.SetupActions
{
	/// <summary>
	/// Contains the custom install action for the file system.
	/// </summary>
	[RunInstaller(true)]	
	public class FileInstaller: BaseInstaller
	{
		/// <summary>
		/// The folder parameters are joined straight onto file names, so they must end with a
		/// backslash: WebSiteFolder "C:\Web\" gives "C:\Web\Web.config", but "C:\Web" would give
		/// "C:\WebWeb.config".
		/// </summary>
		public override void Install(IDictionary savedState) 
		{
			try
			{
				// Call the base installer
				base.Install(savedState);

				// Save various useful folder paths
				string setupFolder = Context.Parameters["ApplicationFolder"];
				string webSiteFolder = Context.Parameters["WebSiteFolder"];

				// Figure out various useful url's and application settings
				string access = String.Format(@"{0}Database\Legacy.mdb", webSiteFolder);
				// The connection string wraps the database file path under the web site folder. It
				// is used only by the developer block's database project, while the bare path also
				// goes into DSN.reg.
				string database = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", access);
				// int.Parse throws on a missing or non-numeric port. That happens before any file
				// is rewritten, so such input leaves the files untouched and reaches the catch
				// below.
				int webSitePort = int.Parse(Context.Parameters["WebSitePort"]);
				string legacySystemUrl = String.Format("http://{0}:{1}/", Dns.GetHostName(), webSitePort);
				// Its result is joined directly to the .asmx names below, in the same way as
				// legacySystemUrl.
				string securitySystemUrl = FormatBaseUrl(Context.Parameters["SecuritySystemUrl"]);
				// Used only in the developer block, where the ServiceLayer project is located by
				// URL under the local web site.
				string serviceLayerProject = String.Format("{0}ServiceLayer.csproj", legacySystemUrl);
				string getPossibleRolesUrl = String.Format("{0}GetPossibleRolesService.asmx", legacySystemUrl);
				string subscribeUrl = String.Format("{0}SubscribeService.asmx", legacySystemUrl);
				string unsubscribeUrl = String.Format("{0}UnsubscribeService.asmx", legacySystemUrl);
				string updateEmployeeUrl = String.Format("{0}UpdateEmployeeService.asmx", legacySystemUrl);
				string updateEmployeeRolesUrl = String.Format("{0}UpdateEmployeeRolesService.asmx", legacySystemUrl);
				// Subscribe and unsubscribe confirmations reuse the local service file names but
				// on the security system's host. Update confirmations use their own file names.
				string subscribeConfirmationUrl = String.Format("{0}SubscribeService.asmx", securitySystemUrl);
				string unsubscribeConfirmationUrl = String.Format("{0}UnsubscribeService.asmx", securitySystemUrl);
				string updateEmployeeConfirmationUrl = String.Format("{0}UpdateEmployeeConfirmationService.asmx", securitySystemUrl);
				string updateEmployeeRolesConfirmationUrl = String.Format("{0}UpdateEmployeeRolesConfirmationService.asmx", securitySystemUrl);

				// Update various web.config settings
				ChangeAppSetting(String.Format(@"{0}Web.config", webSiteFolder), "LegacySystemUrl", legacySystemUrl);
				// These keys, named after BusinessLayer proxy classes, get the security system
				// URLs, not the local ones. All five calls target the same Web.config.
				ChangeAppSetting(String.Format(@"{0}Web.config", webSiteFolder), "EllaVio.LegacySystem.BusinessLayer.SubscribeProxy.SubscribeService", subscribeConfirmationUrl);
				ChangeAppSetting(String.Format(@"{0}Web.config", webSiteFolder), "EllaVio.LegacySystem.BusinessLayer.UnsubscribeProxy.UnsubscribeService", unsubscribeConfirmationUrl);
				ChangeAppSetting(String.Format(@"{0}Web.config", webSiteFolder), "EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationService", updateEmployeeConfirmationUrl);
				ChangeAppSetting(String.Format(@"{0}Web.config", webSiteFolder), "EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationService", updateEmployeeRolesConfirmationUrl);

				// Update various policy cache endpoints
				ChangePolicyEndpoint(String.Format(@"{0}PolicyCache.config", webSiteFolder), updateEmployeeRolesUrl, 1);
				// Each call pairs a URL with a different number from 1 to 6. The two local service
				// URLs take 1 and 2, and the four security system URLs take 3 to 6. That pairing
				// must be kept when calls are added or moved.
				ChangePolicyEndpoint(String.Format(@"{0}PolicyCache.config", webSiteFolder), updateEmployeeUrl, 2);
				ChangePolicyEndpoint(String.Format(@"{0}PolicyCache.config", webSiteFolder), subscribeConfirmationUrl, 3);
				ChangePolicyEndpoint(String.Format(@"{0}PolicyCache.config", webSiteFolder), unsubscribeConfirmationUrl, 4);
				ChangePolicyEndpoint(String.Format(@"{0}PolicyCache.config", webSiteFolder), updateEmployeeConfirmationUrl, 5);
				ChangePolicyEndpoint(String.Format(@"{0}PolicyCache.config", webSiteFolder), updateEmployeeRolesConfirmationUrl, 6);

				// Update various shortcut url's
				ChangeShortcutUrl(String.Format(@"{0}Setup\GetPossibleRolesService.url", setupFolder), getPossibleRolesUrl);
				// Each of the five local services gets a shortcut under the application folder's
				// Setup folder. GetPossibleRolesService appears here but has no web.config or
				// policy entry above.
				ChangeShortcutUrl(String.Format(@"{0}Setup\SubscribeService.url", setupFolder), subscribeUrl);
				ChangeShortcutUrl(String.Format(@"{0}Setup\UnsubscribeService.url", setupFolder), unsubscribeUrl);
				ChangeShortcutUrl(String.Format(@"{0}Setup\UpdateEmployeeService.url", setupFolder), updateEmployeeUrl);
				ChangeShortcutUrl(String.Format(@"{0}Setup\UpdateEmployeeRolesService.url", setupFolder), updateEmployeeRolesUrl);

				/***************************************************
				 * START developer-only logic
				 ***************************************************/

				if (Context.Parameters["InstallationType"] == "Developer")
				{
					// Unbind the build files
					UnbindSolutionFiles(setupFolder);
					// Both the application folder and the web site folder are processed, since
					// source and site files live in different trees.
					UnbindSolutionFiles(webSiteFolder);

					// Update where we find all of our project files
					ChangeProjectPath(String.Format(@"{0}Source Code\EllaVio.LegacySystem.sln", setupFolder), "ServiceLayer", serviceLayerProject);

					// Update various database project settings
					ChangeProjectProperty(String.Format(@"{0}Source Code\Database\Database.dbp", setupFolder), "ConnectStr", database);
					// The value is written into project XML, so line breaks are given as the
					// entities &#xd;&#xa; and quotes in the next command as &quot;. The trailing
					// backslash is trimmed so "%WEBDIR%\Web.config" does not produce a double
					// backslash.
					ChangeProjectProperty(String.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", setupFolder), "PostBuildEvent", String.Format("set WEBDIR={0}&#xd;&#xa;attrib -r \"%WEBDIR%\\Web.config\"&#xd;&#xa;cacls \"%WEBDIR%\\Web.config\" /e /g \"NT AUTHORITY\\NETWORK SERVICE:C\"&#xd;&#xa;", webSiteFolder.TrimEnd(@"\".ToCharArray())));
					// Quotes here are written as &quot; entities rather than escaped quote
					// characters. $(TargetPath) and $(TargetFileName) stay literal so the build
					// can expand them.
					ChangeProjectProperty(String.Format(@"{0}Source Code\COMLayer\COMLayer.vcproj", setupFolder), "CommandLine", String.Format("set WEBDIR={0}&#xd;&#xa;copy /y &quot;$(TargetPath)&quot; &quot;%WEBDIR%\\bin&quot;&#xd;&#xa;regsvr32 /s /c &quot;%WEBDIR%\\bin\\$(TargetFileName)&quot;&#xd;&#xa;", webSiteFolder.TrimEnd(@"\".ToCharArray())));
					// WEBDIR is trimmed the same way as in the post-build commands, so scripts
					// that append "\..." get single separators.
					ChangeCommandVariable(String.Format(@"{0}Source Code\Database\Legacy\Legacy.cmd", setupFolder), "WEBDIR", webSiteFolder.TrimEnd(@"\".ToCharArray()));

					// Update various registry settings
					ChangeRegistryKey(String.Format(@"{0}Source Code\Database\Legacy\DSN.reg", setupFolder), "Driver", Context.Parameters["AccessDriver"].Replace(@"\", @"\\"));
					// Registry files escape backslashes, so each one is doubled.
					// "C:\Web\Database\Legacy.mdb" becomes "C:\\Web\\Database\\Legacy.mdb".
					ChangeRegistryKey(String.Format(@"{0}Source Code\Database\Legacy\DSN.reg", setupFolder), "DBQ", access.Replace(@"\", @"\\"));

					// Update various app.config settings
					ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config", setupFolder), "EllaVio.LegacySystem.UnitTests.GetPossibleRolesProxy.GetPossibleRolesService", getPossibleRolesUrl);
					// Unit tests are pointed at the local services, including
					// GetPossibleRolesService, never at the security system.
					ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config", setupFolder), "EllaVio.LegacySystem.UnitTests.SubscribeProxy.SubscribeService", subscribeUrl);
					ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config", setupFolder), "EllaVio.LegacySystem.UnitTests.UnsubscribeProxy.UnsubscribeService", unsubscribeUrl);
					ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config", setupFolder), "EllaVio.LegacySystem.UnitTests.UpdateEmployeeProxy.UpdateEmployeeService", updateEmployeeUrl);
					ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config", setupFolder), "EllaVio.LegacySystem.UnitTests.UpdateEmployeeRolesProxy.UpdateEmployeeRolesService", updateEmployeeRolesUrl);

					// Update web reference url's
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", setupFolder), String.Format(@"{0}Source Code\BusinessLayer\Web References\SubscribeProxy", setupFolder), subscribeConfirmationUrl, 1);
					// The number restarts for each project file: 1 to 4 for the BusinessLayer
					// references and 1 to 5 for the UnitTests references. Each call also names the
					// matching Web References folder.
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", setupFolder), String.Format(@"{0}Source Code\BusinessLayer\Web References\UnsubscribeProxy", setupFolder), unsubscribeConfirmationUrl, 2);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", setupFolder), String.Format(@"{0}Source Code\BusinessLayer\Web References\UpdateEmployeeConfirmationProxy", setupFolder), updateEmployeeConfirmationUrl, 3);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj", setupFolder), String.Format(@"{0}Source Code\BusinessLayer\Web References\UpdateEmployeeRolesConfirmationProxy", setupFolder), updateEmployeeRolesConfirmationUrl, 4);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", setupFolder), String.Format(@"{0}Source Code\UnitTests\Web References\GetPossibleRolesProxy", setupFolder), getPossibleRolesUrl, 1);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", setupFolder), String.Format(@"{0}Source Code\UnitTests\Web References\SubscribeProxy", setupFolder), subscribeUrl, 2);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", setupFolder), String.Format(@"{0}Source Code\UnitTests\Web References\UnsubscribeProxy", setupFolder), unsubscribeUrl, 3);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", setupFolder), String.Format(@"{0}Source Code\UnitTests\Web References\UpdateEmployeeProxy", setupFolder), updateEmployeeUrl, 4);
					ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj", setupFolder), String.Format(@"{0}Source Code\UnitTests\Web References\UpdateEmployeeRolesProxy", setupFolder), updateEmployeeRolesUrl, 5);

					// Update various shortcut url's
					ChangeShortcutUrl(String.Format(@"{0}Source Code\Setup\Setup Files\GetPossibleRolesService.url", setupFolder), getPossibleRolesUrl);
					// These shortcut copies live in the source tree's setup files, apart from the
					// installed ones written earlier.
					ChangeShortcutUrl(String.Format(@"{0}Source Code\Setup\Setup Files\SubscribeService.url", setupFolder), subscribeUrl);
					ChangeShortcutUrl(String.Format(@"{0}Source Code\Setup\Setup Files\UnsubscribeService.url", setupFolder), unsubscribeUrl);
					ChangeShortcutUrl(String.Format(@"{0}Source Code\Setup\Setup Files\UpdateEmployeeService.url", setupFolder), updateEmployeeUrl);
					ChangeShortcutUrl(String.Format(@"{0}Source Code\Setup\Setup Files\UpdateEmployeeRolesService.url", setupFolder), updateEmployeeRolesUrl);
				}

				/***************************************************
				 * END developer-only logic
				 ***************************************************/			
			}
			catch (Exception exception)
			{
				// The full exception text, stack trace included, is logged before rethrowing. The
				// bare throw keeps the original stack and lets the installer treat Install as
				// failed.
				LogEvent(exception.ToString());
				throw;
			}
		}
	}
}
