/*
 * Runs after the base install step and reads folder, database, port and service-location
 * parameters from the setup context. It builds connection strings and service URLs from them, then
 * rewrites the deployed configuration and shortcut files to point at those values. When the
 * InstallationType parameter is "Developer", it also rewrites the solution, database project,
 * unit-test config, web-reference and source-tree shortcut files under the application folder. Any
 * exception is logged and rethrown, so the install step fails instead of continuing with partly
 * edited files.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using System.DirectoryServices;
using CAPICOM;

using EllaVio.SetupActions;

namespace EllaVio.ProductSystem.SetupActions
{
	/// <summary>
	/// RunInstaller(true) lets the install tooling find this class and run its Install override as
	/// a custom action.
	/// </summary>
	[RunInstaller(true)]
	public class FileInstaller : BaseInstaller
	{
		public override void Install(IDictionary savedState)
		{
			try
			{
				// 
				// run the base version of Install
				// 
				base.Install(savedState);

				// 
				// gather the folder locations from the custom dialog
				// 
				string appFolder = Context.Parameters["ApplicationFolder"];
				// Folder parameters are joined to file names by plain concatenation, so they must
				// end with a backslash; "C:\Site\" gives "C:\Site\Web.config", while "C:\Site"
				// would give "C:\SiteWeb.config".
				string siteFolder = Context.Parameters["WebSiteFolder"];

				// 
				// gather the database locations from the custom dialog
				// 
				string oldProductDBLoc = Context.Parameters["OldProductDataSource"];
				string newProductDBLoc = Context.Parameters["NewProductDataSource"];
				string oldProductDataSource = "Data Source=" + oldProductDBLoc + ";Integrated Security=SSPI";
				string newProductDataSource = "Data Source=" + newProductDBLoc + ";Integrated Security=SSPI";
				// With a location of "SRV1" this yields "Initial Catalog=OldProduct;Data
				// Source=SRV1;Integrated Security=SSPI", which uses Windows authentication, so no
				// user name or password is placed in the string.
				string oldProductConnectString = String.Format("Initial Catalog=OldProduct;{0}", oldProductDataSource);
				string newProductConnectString = String.Format("Initial Catalog=NewProduct;{0}", newProductDataSource);

				// 
				// determine the url's of the web services
				// 
				string webSitePort = Context.Parameters["WebSitePort"];
				string webSiteUrl = string.Format("http://localhost:{0}/", int.Parse(webSitePort));
                string supplyChainUrl = FormatBaseUrl(Context.Parameters["SupplyChainSystemUrl"]);
				// Only the developer branch uses this value, to point the ServiceLayer project
				// entry in the solution at the local web address.
				string projectUrl = String.Format("{0}ServiceLayer.csproj", webSiteUrl);
				string getCategoriesUrl = String.Format("{0}GetCategoriesService.asmx", webSiteUrl);
				string getCategoryUrl = String.Format("{0}GetCategoryService.asmx", webSiteUrl);
				string getProductUrl = String.Format("{0}GetProductService.asmx", webSiteUrl);
				string getProductsUrl = String.Format("{0}GetProductsService.asmx", webSiteUrl);
                // The inventory service sits under the supply chain system's base URL, not the
                // local web site, so it is the only URL built from supplyChainUrl.
                string getInventoryUrl = String.Format("{0}GetInventoryService.asmx", supplyChainUrl);
				
				// 
				// change the database settings in the setup code
				// 

				// setup database
				ChangeDatabaseSetting(
					String.Format("{0}dataconfiguration.config", siteFolder),
					"Data Source",
					oldProductDBLoc,
					1);
				// Both calls edit the same dataconfiguration.config and differ only in the
				// location written and the trailing argument, so the old-product and new-product
				// entries each get their own server.
				ChangeDatabaseSetting(
					String.Format("{0}dataconfiguration.config", siteFolder),
					"Data Source",
					newProductDBLoc,
					2);
				// 
				// change the url's in the setup code
				// 

				// web references 
				ChangeAppSetting(
					String.Format("{0}Web.config", siteFolder),
                    "EllaVio.ProductSystem.DataLayer.GetInventoryProxy.GetInventoryService",
                    getInventoryUrl);

				// shortcuts
				ChangeShortcutUrl(
					String.Format("{0}Setup\\GetCategoriesService.url", appFolder),
					getCategoriesUrl);
				ChangeShortcutUrl(
					String.Format("{0}Setup\\GetCategoryService.url", appFolder),
					getCategoryUrl);
				ChangeShortcutUrl(
					String.Format("{0}Setup\\GetProductService.url", appFolder),
					getProductUrl);
				ChangeShortcutUrl(
					String.Format("{0}Setup\\GetProductsService.url", appFolder),
					getProductsUrl);

				// 
				// change the url's and database settings in the source code if the user wants to install the files for development
				// 

				if (Context.Parameters["InstallationType"] == "Developer")
				{
					// Unbind the 'Setup' code and the 'Source Code'
					UnbindSolutionFiles(appFolder);
					// Both the application folder and the web site folder hold solution files, so
					// each one is unbound separately.
					UnbindSolutionFiles(siteFolder);

					// project url
					ChangeProjectPath(
						String.Format("{0}Source Code\\EllaVio.ProductSystem.sln", appFolder),
						"ServiceLayer",
						projectUrl);

					// database
					ChangeProjectProperty(
						String.Format("{0}Source Code\\Database\\Database.dbp", appFolder),
						"ConnectStr",
						String.Format("Provider=SQLOLEDB.1;{0}", newProductConnectString),
						1);
					// This is the same database project file and ConnectStr property as the call
					// above; here the old-product connection string gets the OLE DB provider
					// prefix, with trailing argument 2.
					ChangeProjectProperty(
						String.Format("{0}Source Code\\Database\\Database.dbp", appFolder),
						"ConnectStr",
						String.Format("Provider=SQLOLEDB.1;{0}", oldProductConnectString),
						2);

					// web references in App.config
					ChangeAppSetting(
						String.Format("{0}Source Code\\UnitTests\\App.config", appFolder),
						"EllaVio.ProductSystem.UnitTests.GetCategoriesProxy.GetCategoriesService",
						getCategoriesUrl);
					ChangeAppSetting(
						String.Format("{0}Source Code\\UnitTests\\App.config", appFolder),
						"EllaVio.ProductSystem.UnitTests.GetCategoryProxy.GetCategoryService",
						getCategoryUrl);
					ChangeAppSetting(
						String.Format("{0}Source Code\\UnitTests\\App.config", appFolder),
						"EllaVio.ProductSystem.UnitTests.GetProductProxy.GetProductService",
						getProductUrl);
					ChangeAppSetting(
						String.Format("{0}Source Code\\UnitTests\\App.config", appFolder),
						"EllaVio.ProductSystem.UnitTests.GetProductsProxy.GetProductsService",
						getProductsUrl);

					// web references when they're created in Visual Studio
					ChangeWebReferenceUrl(
						String.Format("{0}Source Code\\DataLayer\\DataLayer.csproj", appFolder),
						String.Format("{0}Source Code\\DataLayer\\Web References\\GetInventoryProxy", appFolder),
                        getInventoryUrl);
					// The four UnitTests calls share one project file and pass trailing values 1
					// to 4, one for each web-reference folder; the DataLayer call above passes no
					// such value.
					ChangeWebReferenceUrl(
						String.Format("{0}Source Code\\UnitTests\\UnitTests.csproj", appFolder),
						String.Format("{0}Source Code\\UnitTests\\Web References\\GetCategoriesProxy", appFolder),
						getCategoriesUrl,
						1);
					ChangeWebReferenceUrl(
						String.Format("{0}Source Code\\UnitTests\\UnitTests.csproj", appFolder),
						String.Format("{0}Source Code\\UnitTests\\Web References\\GetCategoryProxy", appFolder),
						getCategoryUrl,
						2);
					ChangeWebReferenceUrl(
						String.Format("{0}Source Code\\UnitTests\\UnitTests.csproj", appFolder),
						String.Format("{0}Source Code\\UnitTests\\Web References\\GetProductProxy", appFolder),
						getProductUrl,
						3);
					ChangeWebReferenceUrl(
						String.Format("{0}Source Code\\UnitTests\\UnitTests.csproj", appFolder),
						String.Format("{0}Source Code\\UnitTests\\Web References\\GetProductsProxy", appFolder),
						getProductsUrl,
						4);

					// shortcuts
					ChangeShortcutUrl(
						String.Format("{0}Source Code\\Setup\\Setup Files\\GetCategoriesService.url", appFolder),
						getCategoriesUrl);
					ChangeShortcutUrl(
						String.Format("{0}Source Code\\Setup\\Setup Files\\GetCategoryService.url", appFolder),
						getCategoryUrl);
					ChangeShortcutUrl(
						String.Format("{0}Source Code\\Setup\\Setup Files\\GetProductService.url", appFolder),
						getProductUrl);
					ChangeShortcutUrl(
						String.Format("{0}Source Code\\Setup\\Setup Files\\GetProductsService.url", appFolder),
						getProductsUrl);
				}
			}
			catch (Exception e)
			{
				// log the error
				LogEvent(e.ToString());
				// A bare throw keeps the original stack trace, and logging first means the failure
				// is recorded even though the install then stops.
				throw;
			}
		}
	}
}
