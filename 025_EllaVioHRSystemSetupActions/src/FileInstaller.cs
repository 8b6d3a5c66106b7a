/*
 * Rewrites the HR system's installed configuration so that it points at the machine it is
 * installed on. Install reads folders, the database server, the web site port and two external
 * service addresses from the installer context. It turns them into file paths, a connection string
 * and one URL per web service, and hands each one to a BaseInstaller helper that targets a given
 * file. Every installation updates the web site's data configuration, its Web.config and the .url
 * shortcuts under the application's Setup folder. A Developer installation also edits the
 * solution, database project, unit-test config, web references, policy cache and the developer
 * copies of the shortcuts, and any failure is logged and rethrown.
 */
namespace EllaVio.HRSystem.SetupActions
{
   #region Using Directives

   using System;
   using System.Collections;
   using System.ComponentModel;

   using EllaVio.SetupActions;

   #endregion Using Directives

   /// <summary>
   /// RunInstaller(true) lets installer tools find this class when they scan the assembly. The
   /// class has no fields, so all its state lives in the installer Context and in the files it
   /// edits.
   /// </summary>
   [RunInstaller(true)]
   public class FileInstaller : BaseInstaller
   {
      #region Event Handlers

      /// <summary>
      /// Every value below comes from Context.Parameters, a StringDictionary, so a missing
      /// parameter reads as null. String.Format renders null as an empty string, which turns a
      /// folder-based path into a bare relative file name instead of failing, whereas int.Parse on
      /// a missing WebSitePort throws.
      /// </summary>
      public override void Install(IDictionary savedState)
      {
         // One try covers the whole sequence, so whichever helper fails first stops the remaining
         // edits, and files earlier in the list may already be changed when the exception
         // surfaces.
         try
         {
            // The base Install runs before any path is built, so if it throws, no file here is
            // edited.
            base.Install(savedState);

            // Folder parameters are used as raw prefixes with no separator added, so they must end
            // with a backslash. WebSiteFolder C:\Sites\HR\ gives
            // C:\Sites\HR\dataconfiguration.config, while C:\Sites\HR would give
            // C:\Sites\HRdataconfiguration.config.
            string dataConfigurationConfiguration = String.Format(@"{0}dataconfiguration.config",
               Context.Parameters["WebSiteFolder"]);

            string webSiteConfiguration = String.Format(@"{0}Web.config",
               Context.Parameters["WebSiteFolder"]);

            // Both setup folders sit under ApplicationFolder and hold the same set of .url
            // shortcut file names. The first folder is rewritten on every installation, the second
            // only in the Developer branch.
            string securitySetupFolder = String.Format(@"{0}Setup\",
               Context.Parameters["ApplicationFolder"]);

            string developerSetupFolder = String.Format(@"{0}Source Code\Setup\Setup Files\",
               Context.Parameters["ApplicationFolder"]);

            // Integrated Security=SSPI means no user name or password enters either string. With
            // DataSource SQL01 this is Data Source=SQL01;Integrated Security=SSPI.
            string connectionData = String.Format(@"Data Source={0};Integrated Security=SSPI",
               Context.Parameters["DataSource"]);

            // The catalog name is fixed, so the example above becomes Initial Catalog=HR;Data
            // Source=SQL01;Integrated Security=SSPI. Only the database project later receives it,
            // with a provider prefix added.
            string connectionString = String.Format(@"Initial Catalog=HR;{0}",
               connectionData);

            string baseUrl = String.Format(@"http://localhost:{0}/",
               int.Parse(Context.Parameters["WebSitePort"]));

            // The two external addresses pass through FormatBaseUrl. The URLs built from them
            // further down append a file name with no separator, so its result is used directly as
            // a prefix.
            string securitySystemUrl = FormatBaseUrl(Context.Parameters["SecuritySystemUrl"]);

            string messageBrokerUrl = FormatBaseUrl(Context.Parameters["MessageBrokerUrl"]);

            // The ServiceLayer project is addressed by a URL on the local site, not by a file
            // path. This value is used only by ChangeProjectPath in the Developer branch; the same
            // project file is reached on disk as WebSiteFolder plus ServiceLayer.csproj when its
            // web reference is updated.
            string serviceLayerUrl = String.Format(@"{0}ServiceLayer.csproj",
               baseUrl);

            string addDepartmentServiceUrl = String.Format(@"{0}Department Services/AddDepartmentService.asmx",
               baseUrl);

            string deleteDepartmentServiceUrl = String.Format(@"{0}Department Services/DeleteDepartmentService.asmx",
               baseUrl);

            string getDepartmentServiceUrl = String.Format(@"{0}Department Services/GetDepartmentService.asmx",
               baseUrl);

            string getDepartmentsServiceUrl = String.Format(@"{0}Department Services/GetDepartmentsService.asmx",
               baseUrl);

            string updateDepartmentServiceUrl = String.Format(@"{0}Department Services/UpdateDepartmentService.asmx",
               baseUrl);

            string addEmployeeServiceUrl = String.Format(@"{0}Employee Services/AddEmployeeService.asmx",
               baseUrl);

            string deleteEmployeeServiceUrl = String.Format(@"{0}Employee Services/DeleteEmployeeService.asmx",
               baseUrl);

            string findEmployeeServiceUrl = String.Format(@"{0}Employee Services/FindEmployeeService.asmx",
               baseUrl);

            string getAllEmployeesServiceUrl = String.Format(@"{0}Employee Services/GetAllEmployeesService.asmx",
               baseUrl);

            string getEmployeeServiceUrl = String.Format(@"{0}Employee Services/GetEmployeeService.asmx",
               baseUrl);

            string updateEmployeeServiceUrl = String.Format(@"{0}Employee Services/UpdateEmployeeService.asmx",
               baseUrl);

            // Used only for the two sets of .url shortcuts: unlike the other local service URLs,
            // it gets no unit-test app setting and no web reference.
            string updateEmployeeRolesServiceUrl = String.Format(@"{0}Role Services/UpdateEmployeeRolesService.asmx",
               baseUrl);

            string addTitleServiceUrl = String.Format(@"{0}Title Services/AddTitleService.asmx",
               baseUrl);

            string deleteTitleServiceUrl = String.Format(@"{0}Title Services/DeleteTitleService.asmx",
               baseUrl);

            string getAllTitlesServiceUrl = String.Format(@"{0}Title Services/GetAllTitlesService.asmx",
               baseUrl);

            string getTitleServiceUrl = String.Format(@"{0}Title Services/GetTitleService.asmx",
               baseUrl);

            string updateTitleServiceUrl = String.Format(@"{0}Title Services/UpdateTitleService.asmx",
               baseUrl);

            // Built from the external message broker address, not from baseUrl. It feeds both the
            // web site's Web.config setting and the BusinessLayer web reference.
            string messageBrokerPublishUrl = String.Format(@"{0}MessageBroker_Publish_WSHRChangePublishPort.asmx",
               messageBrokerUrl);

            // Used only in the Developer branch, for the unit-test app setting, the unit-test web
            // reference and the policy cache endpoint.
            string authenticateServiceUrl = String.Format(@"{0}AuthenticateService.asmx",
               securitySystemUrl);

            // Used for the Web.config setting and for the web reference in the project file under
            // WebSiteFolder.
            string checkAuthenticatedServiceUrl = String.Format(@"{0}CheckAuthenticatedService.asmx",
               securitySystemUrl);

            // Receives the raw DataSource parameter under the key Data Source, not the composed
            // connection string built above.
            ChangeDatabaseSetting(dataConfigurationConfiguration,
               "Data Source",
               Context.Parameters["DataSource"]);

            // Web.config keys are the fully qualified proxy class names. Only these two proxies
            // get a URL on the deployed site, both pointing at external services rather than
            // localhost.
            ChangeAppSetting(webSiteConfiguration,
               "EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy.MessageBroker_Publish_WSHRChangePublishPort",
               messageBrokerPublishUrl);

            ChangeAppSetting(webSiteConfiguration,
               "EllaVio.HRSystem.ServiceLayer.CheckAuthenticatedProxy.CheckAuthenticatedService",
               checkAuthenticatedServiceUrl);

            // Seventeen shortcuts under ApplicationFolder\Setup\ are rewritten on every
            // installation, one per local service URL, each file named after its .asmx.
            ChangeShortcutUrl(String.Format(@"{0}AddDepartmentService.url",
               securitySetupFolder),
               addDepartmentServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}DeleteDepartmentService.url",
               securitySetupFolder),
               deleteDepartmentServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}GetDepartmentService.url",
               securitySetupFolder),
               getDepartmentServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}GetDepartmentsService.url",
               securitySetupFolder),
               getDepartmentsServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}UpdateDepartmentService.url",
               securitySetupFolder),
               updateDepartmentServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}AddEmployeeService.url",
               securitySetupFolder),
               addEmployeeServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}DeleteEmployeeService.url",
               securitySetupFolder),
               deleteEmployeeServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}FindEmployeeService.url",
               securitySetupFolder),
               findEmployeeServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}GetAllEmployeesService.url",
               securitySetupFolder),
               getAllEmployeesServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}GetEmployeeService.url",
               securitySetupFolder),
               getEmployeeServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}UpdateEmployeeService.url",
               securitySetupFolder),
               updateEmployeeServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}UpdateEmployeeRolesService.url",
               securitySetupFolder),
               updateEmployeeRolesServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}AddTitleService.url",
               securitySetupFolder),
               addTitleServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}DeleteTitleService.url",
               securitySetupFolder),
               deleteTitleServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}GetAllTitlesService.url",
               securitySetupFolder),
               getAllTitlesServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}GetTitleService.url",
               securitySetupFolder),
               getTitleServiceUrl);

            ChangeShortcutUrl(String.Format(@"{0}UpdateTitleService.url",
               securitySetupFolder),
               updateTitleServiceUrl);

            // The comparison is exact and case-sensitive, so developer, an empty value or a
            // missing parameter all skip the branch and leave the source tree unchanged.
            if (Context.Parameters["InstallationType"] == "Developer")
            {
               // Both folders are unbound before any solution or project file in them is edited.
               // WebSiteFolder is included because ServiceLayer.csproj lives there.
               UnbindSolutionFiles(Context.Parameters["ApplicationFolder"]);
               UnbindSolutionFiles(Context.Parameters["WebSiteFolder"]);

               ChangeProjectPath(String.Format(@"{0}Source Code\EllaVio.HRSystem.sln",
                  Context.Parameters["ApplicationFolder"]),
                  "ServiceLayer",
                  serviceLayerUrl);

               // The database project gets the full connection string with an OLE DB provider
               // prefix under ConnectStr. Example: Provider=SQLOLEDB.1;Initial Catalog=HR;Data
               // Source=SQL01;Integrated Security=SSPI.
               ChangeProjectProperty(String.Format(@"{0}Source Code\Database\Database.dbp",
                  Context.Parameters["ApplicationFolder"]),
                  "ConnectStr",
                  String.Format(@"Provider=SQLOLEDB.1;{0}", connectionString));

               // Seventeen settings go into the same unit-test App.config, keyed by fully
               // qualified UnitTests proxy class names. The set and its order match the UnitTests
               // web references below: it includes AuthenticateService but not
               // UpdateEmployeeRolesService.
               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.AddDepartmentProxy.AddDepartmentService",
                  addDepartmentServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.AddEmployeeProxy.AddEmployeeService",
                  addEmployeeServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.AddTitleProxy.AddTitleService",
                  addTitleServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.AuthenticateProxy.AuthenticateService",
                  authenticateServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.DeleteDepartmentProxy.DeleteDepartmentService",
                  deleteDepartmentServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.DeleteEmployeeProxy.DeleteEmployeeService",
                  deleteEmployeeServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.DeleteTitleProxy.DeleteTitleService",
                  deleteTitleServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.FindEmployeeProxy.FindEmployeeService",
                  findEmployeeServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.GetAllEmployeesProxy.GetAllEmployeesService",
                  getAllEmployeesServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.GetAllTitlesProxy.GetAllTitlesService",
                  getAllTitlesServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.GetDepartmentProxy.GetDepartmentService",
                  getDepartmentServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.GetDepartmentsProxy.GetDepartmentsService",
                  getDepartmentsServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.GetEmployeeProxy.GetEmployeeService",
                  getEmployeeServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.GetTitleProxy.GetTitleService",
                  getTitleServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.UpdateDepartmentProxy.UpdateDepartmentService",
                  updateDepartmentServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.UpdateEmployeeProxy.UpdateEmployeeService",
                  updateEmployeeServiceUrl);

               ChangeAppSetting(String.Format(@"{0}Source Code\UnitTests\App.config",
                  Context.Parameters["ApplicationFolder"]),
                  "EllaVio.HRSystem.UnitTests.UpdateTitleProxy.UpdateTitleService",
                  updateTitleServiceUrl);


               // Each ChangeWebReferenceUrl call names a project file, the folder of one web
               // reference inside it, and the new URL. This one points the BusinessLayer publish
               // proxy at the external message broker.
               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\BusinessLayer\BusinessLayer.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\BusinessLayer\Web References\MessageBrokerPublishProxy",
                  Context.Parameters["ApplicationFolder"]),
                  messageBrokerPublishUrl);

               // Both the ServiceLayer project file and its web reference folder sit under
               // WebSiteFolder, not under Source Code.
               ChangeWebReferenceUrl(String.Format(@"{0}ServiceLayer.csproj",
                  Context.Parameters["WebSiteFolder"]),
                  String.Format(@"{0}Web References\CheckAuthenticatedProxy",
                  Context.Parameters["WebSiteFolder"]),
                  checkAuthenticatedServiceUrl);

               // The seventeen UnitTests references share one project file and carry a trailing
               // argument that runs 1 to 17 with no gaps or repeats, in the same order as the app
               // settings above. The two single-reference calls above pass no such argument.
               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\AddDepartmentProxy",
                  Context.Parameters["ApplicationFolder"]),
                  addDepartmentServiceUrl,
                  1);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\AddEmployeeProxy",
                  Context.Parameters["ApplicationFolder"]),
                  addEmployeeServiceUrl,
                  2);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\AddTitleProxy",
                  Context.Parameters["ApplicationFolder"]),
                  addTitleServiceUrl,
                  3);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\AuthenticateProxy",
                  Context.Parameters["ApplicationFolder"]),
                  authenticateServiceUrl,
                  4);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\DeleteDepartmentProxy",
                  Context.Parameters["ApplicationFolder"]),
                  deleteDepartmentServiceUrl,
                  5);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\DeleteEmployeeProxy",
                  Context.Parameters["ApplicationFolder"]),
                  deleteEmployeeServiceUrl,
                  6);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\DeleteTitleProxy",
                  Context.Parameters["ApplicationFolder"]),
                  deleteTitleServiceUrl,
                  7);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\FindEmployeeProxy",
                  Context.Parameters["ApplicationFolder"]),
                  findEmployeeServiceUrl,
                  8);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\GetAllEmployeesProxy",
                  Context.Parameters["ApplicationFolder"]),
                  getAllEmployeesServiceUrl,
                  9);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\GetAllTitlesProxy",
                  Context.Parameters["ApplicationFolder"]),
                  getAllTitlesServiceUrl,
                  10);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\GetDepartmentProxy",
                  Context.Parameters["ApplicationFolder"]),
                  getDepartmentServiceUrl,
                  11);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\GetDepartmentsProxy",
                  Context.Parameters["ApplicationFolder"]),
                  getDepartmentsServiceUrl,
                  12);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\GetEmployeeProxy",
                  Context.Parameters["ApplicationFolder"]),
                  getEmployeeServiceUrl,
                  13);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\GetTitleProxy",
                  Context.Parameters["ApplicationFolder"]),
                  getTitleServiceUrl,
                  14);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\UpdateDepartmentProxy",
                  Context.Parameters["ApplicationFolder"]),
                  updateDepartmentServiceUrl,
                  15);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\UpdateEmployeeProxy",
                  Context.Parameters["ApplicationFolder"]),
                  updateEmployeeServiceUrl,
                  16);

               ChangeWebReferenceUrl(String.Format(@"{0}Source Code\UnitTests\UnitTests.csproj",
                  Context.Parameters["ApplicationFolder"]),
                  String.Format(@"{0}Source Code\UnitTests\Web References\UpdateTitleProxy",
                  Context.Parameters["ApplicationFolder"]),
                  updateTitleServiceUrl,
                  17);

               // The policy cache receives only the authentication URL, with the argument 1.
               ChangePolicyEndpoint(String.Format(@"{0}Source Code\UnitTests\PolicyCache.config",
                  Context.Parameters["ApplicationFolder"]),
                  authenticateServiceUrl,
                  1);

               // The developer copies of the shortcuts get exactly the same seventeen file names
               // and URLs, in the same order, as those under ApplicationFolder\Setup\.
               ChangeShortcutUrl(String.Format(@"{0}AddDepartmentService.url",
                  developerSetupFolder),
                  addDepartmentServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}DeleteDepartmentService.url",
                  developerSetupFolder),
                  deleteDepartmentServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}GetDepartmentService.url",
                  developerSetupFolder),
                  getDepartmentServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}GetDepartmentsService.url",
                  developerSetupFolder),
                  getDepartmentsServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}UpdateDepartmentService.url",
                  developerSetupFolder),
                  updateDepartmentServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}AddEmployeeService.url",
                  developerSetupFolder),
                  addEmployeeServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}DeleteEmployeeService.url",
                  developerSetupFolder),
                  deleteEmployeeServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}FindEmployeeService.url",
                  developerSetupFolder),
                  findEmployeeServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}GetAllEmployeesService.url",
                  developerSetupFolder),
                  getAllEmployeesServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}GetEmployeeService.url",
                  developerSetupFolder),
                  getEmployeeServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}UpdateEmployeeService.url",
                  developerSetupFolder),
                  updateEmployeeServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}UpdateEmployeeRolesService.url",
                  developerSetupFolder),
                  updateEmployeeRolesServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}AddTitleService.url",
                  developerSetupFolder),
                  addTitleServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}DeleteTitleService.url",
                  developerSetupFolder),
                  deleteTitleServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}GetAllTitlesService.url",
                  developerSetupFolder),
                  getAllTitlesServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}GetTitleService.url",
                  developerSetupFolder),
                  getTitleServiceUrl);

               ChangeShortcutUrl(String.Format(@"{0}UpdateTitleService.url",
                  developerSetupFolder),
                  updateTitleServiceUrl);
            }
         }
         catch (Exception exception)
         {
            // The whole exception text, including its stack trace, is logged before rethrowing.
            LogEvent(exception.ToString());

            // throw; keeps the original stack trace and lets the installer framework see that
            // Install failed. Edits already made above are not undone here.
            throw;
         }
      }

      #endregion Event Handlers
   }
}
