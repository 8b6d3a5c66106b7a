/*
 * Provides a base installer whose helpers edit deployed files with regular expressions, build and
 * remove IIS sites through ADSI, run SQL scripts, launch processes, edit the BizTalk service
 * configuration, manage certificates through CAPICOM and write to the event log. Text edits funnel
 * through one chain: the ReplaceAll and Change helpers build a pattern, ChangeFile reads the file,
 * ChangeString rewrites it, and the file is saved only when the text changed. Overloads fill in
 * defaults of capture group 0, match 0 (meaning every match) and no regex options. The site
 * helpers and the two BizTalk configuration helpers come in pairs that add and later undo the same
 * changes.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using CAPICOM;

namespace EllaVio.SetupActions
{
	public abstract class BaseInstaller : Installer
	{
		/// <summary>
		/// Launches and attaches a debugger so a setup run can be stepped through.
		/// </summary>
		protected static void Debug()
		{
			Debugger.Launch();
		}

		protected void Debug(string message)
		{
			// The message box blocks the install until answered, and only a Yes answer launches
			// the debugger.
			if (DialogResult.Yes == MessageBox.Show(message, String.Format("Debug {0}", this.GetType().FullName), MessageBoxButtons.YesNo, MessageBoxIcon.Information))
				Debug();
		}

		/// <summary>
		/// Puts every context parameter and saved state entry into the debug prompt; a null
		/// savedState skips the second part.
		/// </summary>
		protected void Debug(IDictionary savedState)
		{
			StringBuilder builder = new StringBuilder();

			foreach (string key in this.Context.Parameters.Keys)
				builder.AppendFormat("\nContext.Parameters[{0}] = {1}", QuoteString(key), QuoteString(this.Context.Parameters[key]));

			if (!(savedState == null))
				foreach (object key in savedState.Keys)
					builder.AppendFormat("\nsavedState[{0}] = {1}", QuoteString(key), QuoteString(savedState[key]));

			Debug(builder.ToString());
		}

		/// <summary>
		/// Wrapping strings in quotes keeps empty or space-only values visible; other values,
		/// including null, pass through unchanged.
		/// </summary>
		private static object QuoteString(object value)
		{
			return (value is string) ? String.Format("\"{0}\"", value) : value;
		}

		protected static void LogEvent(string message)
		{
			LogEvent(message, EventLogEntryType.Error);
		}

		protected static void LogEvent(string message, EventLogEntryType type)
		{
			string source = "EllaVioInstaller";

			// The source is checked before each write, so the first message registers it in the
			// Application log.
			if (!EventLog.SourceExists(source))
				EventLog.CreateEventSource(source, "Application");

			EventLog eventLog = new EventLog();

			eventLog.Source = source;
			eventLog.WriteEntry(message, type);
		}

		protected object ReadResource(string key)
		{
			// Uses the runtime type, so a subclass reads its own embedded resources; an unknown
			// key yields null.
			return ReadResource(this.GetType(), key);
		}

		protected static object ReadResource(Type type, string key)
		{
			ResourceManager resources = new ResourceManager(type);

			return resources.GetObject(key);
		}

		protected static string ReadFile(string file)
		{
			using (StreamReader reader = new StreamReader(file))
				return reader.ReadToEnd();
		}

		protected static void WriteFile(string file, string content)
		{
			// Overwrites the whole file; StreamWriter with only a path writes UTF-8, whatever
			// encoding the file had before.
			using (StreamWriter writer = new StreamWriter(file))
				writer.Write(content);
		}

		/// <summary>
		/// Searches the whole tree; "*proj" catches any file name ending in proj, so every project
		/// type is covered.
		/// </summary>
		protected static void UnbindSolutionFiles(string path)
		{
			foreach (string fileName in FindFiles(path, "*.sln"))
				UnbindSolutionFile(fileName);

			foreach (string fileName in FindFiles(path, "*proj"))
				UnbindProjectFile(fileName);

			foreach (string fileName in FindFiles(path, "*.dbp"))
				UnbindProjectFile(fileName);
		}

		protected static void UnbindSolutionFile(string solutionFile)
		{
			// Lazy matching with Singleline spans lines from the section header to the first
			// EndGlobalSection; a match count of 1 removes only the first such section.
			const string pattern = "\\s*GlobalSection\\(SourceCodeControl\\).*?EndGlobalSection";

			ChangeFile(solutionFile, pattern, String.Empty, 0, 1, RegexOptions.Singleline);
		}

		protected static void UnbindProjectFile(string projectFile)
		{
			// Removes the first quoted SccProjectName binding and the Scc lines that follow it, up to
			// the last value ending in SAK or SourceSafe, along with the whitespace before it.
			const string pattern = "\\s*\"?SccProjectName[^\\r\\n]*(?:\\r?\\n\\s*\"?Scc[^\\r\\n]*)*(SAK|SourceSafe)\"";

			ChangeFile(projectFile, pattern, String.Empty, 0, 1, RegexOptions.Singleline);
		}

		/// <summary>
		/// Depth first: a folder's own files come before those of its subfolders, all as full
		/// paths; a missing path throws.
		/// </summary>
		protected static ArrayList FindFiles(string path, string pattern)
		{
			ArrayList files = new ArrayList(Directory.GetFiles(path, pattern));

			foreach (string directory in Directory.GetDirectories(path))
				files.AddRange(FindFiles(directory, pattern));

			return files;
		}

		protected static void ReplaceAll(string path, string pattern, string replacement)
		{
			// Case is ignored unless the caller passes its own options.
			ReplaceAll(path, pattern, replacement, RegexOptions.IgnoreCase);
		}

		protected static void ReplaceAll(string path, string pattern, string replacement, RegexOptions options)
		{
			// Takes a single file if the path names one; otherwise it walks every file in the
			// tree. DLLs and other files holding NUL characters are skipped. A file that raises
			// ArgumentException is left as is and the loop moves on to the rest.
			ArrayList files = (File.Exists(path)) ? new ArrayList(new string[] { path }) : FindFiles(path, "*.*");

			foreach (string fileName in files)
				if (!(fileName.ToLower().EndsWith(".dll")) && !IsBinaryFile(fileName))
					try
					{
						// Group 0 and match 0 replace every full match in the file.
						ChangeFile(fileName, pattern, replacement, 0, 0, options);
					}
					catch (ArgumentException)
					{
					}
		}

		private static bool IsBinaryFile(string file)
		{
			// Text files hold no NUL characters, while binary formats nearly always do.
			return ReadFile(file).IndexOf('\0') >= 0;
		}

		protected static void ChangeShortcutUrl(string shortcutFile, string url)
		{
			// Replaces only the text between "URL=" and the carriage return, in every match, so
			// the shortcut file must use CRLF line ends.
			const string pattern = "URL=(.*?)\r";

			ChangeFile(shortcutFile, pattern, url, 1);
		}

		protected static void ChangeWebReferenceUrl(string projectFile, string nodePath, string url)
		{
			ChangeWebReferenceUrl(projectFile, nodePath, url, 0);
		}

		protected static void ChangeWebReferenceUrl(string projectFile, string nodePath, string url, int replacementMatch)
		{
			// The project's WebReferenceUrl is changed first; then each file directly in nodePath,
			// not in its subfolders, has every quoted .asmx path replaced, and the opening quote
			// stays because it lies outside group 1.
			ChangeProjectProperty(projectFile, "WebReferenceUrl", url, replacementMatch);

			const string pattern = "\"([^\"]*\\.asmx)";

			foreach (string file in Directory.GetFiles(nodePath))
				ChangeFile(file, pattern, url, 1);
		}

		protected static void ChangeAppSetting(string configurationFile, string key, string value)
		{
			ChangeAppSetting(configurationFile, key, value, 0);
		}

		protected static void ChangeAppSetting(string configurationFile, string key, string value, int replacementMatch)
		{
			// Only the text of the value attribute is replaced; match 0 changes every entry with
			// this key, while n changes only the nth.
			string pattern = String.Format("<add key=\"{0}\" value=\"(.*?)\"", key);

			ChangeFile(configurationFile, pattern, value, 1, replacementMatch);
		}

		protected static void ChangePolicyEndpoint(string configurationFile, string uri)
		{
			ChangePolicyEndpoint(configurationFile, uri, 0);
		}

		protected static void ChangePolicyEndpoint(string configurationFile, string uri, int replacementMatch)
		{
			const string pattern = "<endpoint uri=\"(.*?)\"";

			ChangeFile(configurationFile, pattern, uri, 1, replacementMatch);
		}

		protected static void ChangeProjectPath(string solutionFile, string project, string path)
		{
			ChangeProjectPath(solutionFile, project, path, 0);
		}

		protected static void ChangeProjectPath(string solutionFile, string project, string path, int replacementMatch)
		{
			// Matches the solution line for the named project and replaces the quoted path that
			// follows the name.
			string pattern = String.Format(" = \"{0}\", \"(.*?)\"", project);

			ChangeFile(solutionFile, pattern, path, 1, replacementMatch);
		}

		protected static void ChangeProjectProperty(string projectFile, string property, string value)
		{
			ChangeProjectProperty(projectFile, property, value, 0);
		}

		protected static void ChangeProjectProperty(string projectFile, string property, string value, int replacementMatch)
		{
			// The property needs whitespace before it, "=" with or without spaces, either kind of
			// quote, and a carriage return or slash after the closing quote, which fits both
			// line-ending and self-closing attributes.
			string pattern = String.Format("\\s{0}(?: = |=)[\"'](.*?)[\"'][\\r/]", property);

			ChangeFile(projectFile, pattern, value, 1, replacementMatch, RegexOptions.Singleline);
		}

		protected static void ChangeCommandVariable(string commandFile, string variable, string value)
		{
			ChangeCommandVariable(commandFile, variable, value, 0);
		}

		protected static void ChangeCommandVariable(string commandFile, string variable, string value, int replacementMatch)
		{
			string pattern = String.Format("^set {0}=(.*?)\r", variable);

			// Multiline lets ^ match at each line start, and IgnoreCase accepts SET as well as
			// set; the value runs to the carriage return.
			ChangeFile(commandFile, pattern, value, 1, replacementMatch, RegexOptions.IgnoreCase | RegexOptions.Multiline);
		}

		protected static void ChangeRegistryKey(string registryFile, string key, string value)
		{
			ChangeRegistryKey(registryFile, key, value, 0);
		}

		protected static void ChangeRegistryKey(string registryFile, string key, string value, int replacementMatch)
		{
			string pattern = String.Format("^\"{0}\"=\"(.*?)\"\\r", key);

			// Matches a line that starts with the quoted key and replaces its quoted value.
			ChangeFile(registryFile, pattern, value, 1, replacementMatch, RegexOptions.Multiline);
		}

		protected static void ChangeFile(string file, string pattern, string replacement)
		{
			ChangeFile(file, pattern, replacement, 0, 0, 0);
		}

		protected static void ChangeFile(string file, string pattern, string replacement, int replacementGroup)
		{
			ChangeFile(file, pattern, replacement, replacementGroup, 0, 0);
		}

		protected static void ChangeFile(string file, string pattern, string replacement, int replacementGroup, int replacementMatch)
		{
			ChangeFile(file, pattern, replacement, replacementGroup, replacementMatch, 0);
		}

		protected static void ChangeFile(string file, string pattern, string replacement, int replacementGroup, int replacementMatch, RegexOptions options)
		{
			string input = ReadFile(file);
			string output = ChangeString(input, pattern, replacement, replacementGroup, replacementMatch, options);

			// Files with no match are not rewritten.
			if (input != output)
				WriteFile(file, output);
		}

		protected static string ChangeString(string input, string pattern, string replacement)
		{
			return ChangeString(input, pattern, replacement, 0, 0, 0);
		}

		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup)
		{
			return ChangeString(input, pattern, replacement, replacementGroup, 0, 0);
		}

		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup, int replacementMatch)
		{
			return ChangeString(input, pattern, replacement, replacementGroup, replacementMatch, 0);
		}

		/// <summary>
		/// Matches are found once on the original text while edits go to the builder. When every
		/// match is replaced, each capture index is shifted by the builder's growth so far. With
		/// pattern "a=(\d)", group 1 and replacement "10", "a=1;a=2" becomes "a=10;a=2"; the second
		/// capture then moves from 6 to 7, giving "a=10;a=10". The replacement is inserted
		/// literally, so "$1" is not expanded.
		/// </summary>
		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup, int replacementMatch, RegexOptions options)
		{
			StringBuilder builder = new StringBuilder(input);
			Match match = Regex.Match(builder.ToString(), pattern, options);

			if (replacementMatch == 0)
			{
				while (match.Success)
				{
					Group capture = match.Groups[replacementGroup];
					int index = capture.Index + (builder.Length - input.Length);

					builder.Remove(index, capture.Length);
					builder.Insert(index, replacement);

					match = match.NextMatch();
				}
			}
			else
			{
				// Steps forward to the nth match, where 1 is the first; if there are fewer
				// matches, nothing changes, and a negative count picks the first match.
				for (int i = 1; i < replacementMatch; i++)
					match = match.NextMatch();

				if (match.Success)
				{
					Group capture = match.Groups[replacementGroup];

					builder.Remove(capture.Index, capture.Length);
					builder.Insert(capture.Index, replacement);
				}
			}

			return builder.ToString();
		}

		protected static string ParseDataSource(string connectionString)
		{
			// The name runs to the next semicolon, so "Server=DB01\SQL" yields "DB01\SQL".
			const string pattern = "(?:Data Source|Server)\\s*=\\s*([^;]*[^;\\s]|\\(local\\))";

			Match match = Regex.Match(connectionString, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

			if (match.Success)
				return match.Groups[1].Value;

			throw new ArgumentException("Connection string requires a data source.");
		}

		protected static int FindNewWebSiteId()
		{
			ArrayList ids = new ArrayList();

			// Collects the numeric names of the existing site nodes; a site node with a
			// non-numeric name makes Int32.Parse throw.
			using (DirectoryEntry localMachineEntry = new DirectoryEntry("IIS://localhost/W3SVC"))
				foreach (DirectoryEntry childEntry in localMachineEntry.Children)
					if (childEntry.SchemaClassName == "IIsWebServer")
						ids.Add(Int32.Parse(childEntry.Name));

			Random random = new Random();
			int id = random.Next();

			// Draws random non-negative ids until one is not already taken.
			while (ids.Contains(id))
				id = random.Next();

			return id;
		}

		protected static void CreateBizTalkWebSite(int id, string name, int port, string path)
		{
			CreateWebSite(id, name, port, path, FindBizTalkAppPoolId());
		}

		private static string FindBizTalkAppPoolId()
		{
			// Returns the first pool, in enumeration order, whose name contains "biztalk" in any
			// case.
			using (DirectoryEntry localMachineEntry = new DirectoryEntry("IIS://localhost/W3SVC/AppPools"))
				foreach (DirectoryEntry childEntry in localMachineEntry.Children)
					if (childEntry.Name.ToLower().IndexOf("biztalk") >= 0)
						return childEntry.Name;

			LogEvent("Cannot find a suitable BizTalk application pool.", EventLogEntryType.Warning);

			// With no pool found, CreateWebSite sets no AppPoolId, so IIS applies its default.
			return null;
		}

		protected static void CreateWebSite(int id, string name, int port, string path)
		{
			CreateWebSite(id, name, port, path, null);
		}

		private static void CreateWebSite(int id, string name, int port, string path, string appPoolId)
		{
			using (DirectoryEntry localMachineEntry = new DirectoryEntry("IIS://localhost/W3SVC"))
   			using (DirectoryEntry webSiteEntry = (DirectoryEntry)localMachineEntry.Invoke("Create", "IIsWebServer", id))
			{
				// The binding ":port:" has an empty address and host header, so the site listens
				// on every address at that port.
				webSiteEntry.Invoke("Put", "ServerBindings", String.Format(":{0}:", port));
				webSiteEntry.Invoke("Put", "ServerComment", name);
				if (appPoolId != null)
					webSiteEntry.Invoke("Put", "AppPoolId", appPoolId);
				// SetInfo saves the new site before Start, which needs it to exist.
				webSiteEntry.Invoke("SetInfo");

				try
				{
					webSiteEntry.Invoke("Start");
				}
				catch (TargetInvocationException exception)
				{
					// A failed start is wrapped with a hint about duplicate sites, and the inner
					// exception keeps the COM error.
					throw new Exception(String.Format("Unable to start the Web site. Please verify there are no duplicate IIS Web sites named {0}.", name), exception);
				}

				// The root directory is created after the site has started and is saved on its own
				// before the site commits.
				using (DirectoryEntry rootEntry = webSiteEntry.Children.Add("Root", "IISWebVirtualDir"))
				{
					rootEntry.Properties["AccessFlags"][0] = 513;
					rootEntry.Properties["AppFriendlyName"][0] = "Default Application";
					rootEntry.Properties["AppIsolated"][0] = 2;
					rootEntry.Properties["AppRoot"][0] = String.Format("/LM/W3SVC/{0}/Root", id);
					rootEntry.Properties["Path"][0] = path;
					rootEntry.CommitChanges();
				}

				webSiteEntry.CommitChanges();
			}
		}

		protected static void DeleteWebSite(int id)
		{
			string path = String.Format("IIS://localhost/W3SVC/{0}", id);

			// Creating a DirectoryEntry does not bind it, so EntryExists forces the bind; deleting
			// an id that is not there does nothing.
			using (DirectoryEntry webSiteEntry = new DirectoryEntry(path))
				if (EntryExists(webSiteEntry))
					webSiteEntry.Parent.Children.Remove(webSiteEntry);
		}

		private static bool EntryExists(DirectoryEntry entry)
		{
			try
			{
				// Reading Name binds to the metabase and throws COMException if the node is
				// missing.
				string name = entry.Name;

				return true;
			}
			catch (System.Runtime.InteropServices.COMException)
			{
				return false;
			}
		}

		protected static void ExecuteSql(string sql, string connectionString, bool useTransaction)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();

				SqlCommand command = new SqlCommand(sql, connection);

				// With a transaction, every batch in the script succeeds or all are rolled back,
				// and the error is still rethrown.
				if (useTransaction)
				{
					command.Transaction = connection.BeginTransaction();

					try
					{
						ExecuteCommand(command);

						command.Transaction.Commit();
					}
					catch
					{
						command.Transaction.Rollback();

						throw;
					}
				}
				else
					ExecuteCommand(command);
			}
		}

		private static void ExecuteCommand(SqlCommand command)
		{
			// GO is not SQL, so the script is split on lines that read exactly GO after trimming
			// (case matters), and each batch runs on its own; "A", "GO", "B" runs "A" and then
			// "B".
			StringReader reader = new StringReader(command.CommandText);
			StringWriter writer = new StringWriter();
			string line;

			while (null != (line = reader.ReadLine()))
			{
				if (line.Trim() != "GO")
					writer.WriteLine(line);
				else
				{
					command.CommandText = writer.ToString();
					command.ExecuteNonQuery();

					writer = new StringWriter();
				}
			}

			// Text after the last GO runs only if it holds more than whitespace.
			if (writer.ToString().Trim().Length > 0)
			{
				command.CommandText = writer.ToString();
				command.ExecuteNonQuery();
			}
		}

		protected static Process StartProcess(string fileName)
		{
			return StartProcess(fileName, null, false, true, true);
		}

		protected static Process StartProcess(string fileName, string arguments)
		{
			return StartProcess(fileName, arguments, false, true, true);
		}

		/// <summary>
		/// The returned Process lets the caller read ExitCode, which this method does not check;
		/// with synchronous true it returns only after exit.
		/// </summary>
		protected static Process StartProcess(string fileName, string arguments, bool useShellExecute, bool createNoWindow, bool synchronous)
		{
			Process process = new Process();

			process.StartInfo.FileName = fileName;
			process.StartInfo.Arguments = arguments;
			process.StartInfo.UseShellExecute = useShellExecute;
			process.StartInfo.CreateNoWindow = createNoWindow;

			process.Start();

			if (synchronous)
				process.WaitForExit();

			return process;
		}

		protected static string FormatBaseUrl(string url)
		{
			// Appends a slash only when one is missing.
			return (!(url.EndsWith("/"))) ? String.Format("{0}/", url) : url;
		}

		/// <summary>
		/// appSettings alternates key and value, so it must hold an even count. Keys already
		/// present are left as they are. The method also makes sure the WSE 2 section is declared
		/// and the policy cache file is referenced, and it saves only when something was added.
		/// </summary>
		protected static void ModifyBizTalkConfiguration(string path, params string[] appSettings)
		{
			bool modified = false;
			string configurationFile = String.Format(@"{0}BTSNTSvc.exe.config", path);
			XmlDocument configuration = new XmlDocument();

			// With no resolver, loading fetches no external resources.
			configuration.XmlResolver = null;
			configuration.Load(configurationFile);

			if (appSettings.Length > 0)
			{
				XmlNode newAppSettings = configuration.SelectSingleNode("/configuration/appSettings");

				if (newAppSettings == null)
				{
					newAppSettings = configuration.CreateElement("appSettings");
					configuration.DocumentElement.InsertAfter(newAppSettings, configuration.DocumentElement.LastChild);
				}

				for (int i = 0; i < appSettings.Length; i += 2)
					if (configuration.SelectSingleNode(String.Format("/configuration/appSettings/add[@key='{0}']", appSettings[i])) == null)
					{
						XmlElement newAppSetting = configuration.CreateElement("add");

						newAppSetting.SetAttribute("key", appSettings[i]);
						newAppSetting.SetAttribute("value", appSettings[i + 1]);
						newAppSettings.AppendChild(newAppSetting);

						modified = true;
					}
			}

			XmlElement serviceSection = (XmlElement) configuration.SelectSingleNode("/configuration/configSections/section[@name='microsoft.web.services2']");

			if (serviceSection == null)
			{
				XmlNode configSections = configuration.SelectSingleNode("/configuration/configSections");

				if (configSections == null)
				{
					configSections = configuration.CreateElement("configSections");
					// configSections goes first because .NET configuration requires it to be the
					// first child of configuration.
					configuration.DocumentElement.InsertBefore(configSections, configuration.DocumentElement.FirstChild);
				}

				serviceSection = configuration.CreateElement("section");
				serviceSection.SetAttribute("name", "microsoft.web.services2");
				serviceSection.SetAttribute("type", "Microsoft.Web.Services2.Configuration.WebServicesConfiguration, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");

				configSections.AppendChild(serviceSection);
			}

			if (configuration.SelectSingleNode("/configuration/microsoft.web.services2/policy/cache[@name='EllaVioPolicyCache.config']") == null)
			{
				XmlNode policySection = configuration.SelectSingleNode("/configuration/microsoft.web.services2/policy");

				if (policySection == null)
				{
					XmlNode workingSection = configuration.SelectSingleNode("/configuration/microsoft.web.services2");

					if (workingSection == null)
					{
						workingSection = configuration.CreateElement("microsoft.web.services2");
						configuration.DocumentElement.AppendChild(workingSection);
					}

					policySection = configuration.CreateElement("policy");
					workingSection.AppendChild(policySection);
				}

				XmlElement policyReference = configuration.CreateElement("cache");

				policyReference.SetAttribute("name", "EllaVioPolicyCache.config");
				policySection.AppendChild(policyReference);

				modified = true;
			}

			if (modified)
				configuration.Save(configurationFile);
		}

		/// <summary>
		/// Undoes ModifyBizTalkConfiguration. The appSettings element itself is dropped once it has
		/// no child nodes left, and the whole WSE element, with its section declaration, is removed
		/// only when it references the EllaVio policy cache.
		/// </summary>
		protected static void RestoreBizTalkConfiguration(string path, params string[] appSettingNames)
		{
			bool modified = false;
			string configurationFile = String.Format(@"{0}BTSNTSvc.exe.config", path);
			XmlDocument configuration = new XmlDocument();

			configuration.XmlResolver = null;
			configuration.Load(configurationFile);

			XmlNode appSettings = configuration.SelectSingleNode("/configuration/appSettings");

			if (appSettings != null)
			{
				foreach (string appSettingName in appSettingNames)
				{
					XmlNode appSetting = appSettings.SelectSingleNode(String.Format("add[@key='{0}']", appSettingName));

					if (appSetting != null)
					{
						appSettings.RemoveChild(appSetting);

						modified = true;
					}
				}

				if (!(appSettings.HasChildNodes))
					appSettings.ParentNode.RemoveChild(appSettings);
			}

			XmlNode service = configuration.SelectSingleNode("/configuration/microsoft.web.services2[policy/cache[@name='EllaVioPolicyCache.config']]");

			if (service != null)
			{
				service.ParentNode.RemoveChild(service);

				XmlNode serviceSection = configuration.SelectSingleNode("/configuration/configSections/section[@name='microsoft.web.services2']");

				if (serviceSection != null)
				{
					serviceSection.ParentNode.RemoveChild(serviceSection);
					modified = true;
				}
			}

			if (modified)
				configuration.Save(configurationFile);
		}

		protected static void AddCertificate(string storeName, string pfxFile)
		{
			Store store = new Store();
			// Opens the local machine store by name for writing, so the PFX contents go to every
			// user of the machine.
			store.Open(CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE, storeName, CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE);
			store.Load(pfxFile, null, CAPICOM_KEY_STORAGE_FLAG.CAPICOM_KEY_STORAGE_DEFAULT);
		}

		protected static void RemoveCertificate(string storeName, string subjectName)
		{
			Store store = new Store();
			store.Open(CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE, storeName, CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE);

			// Removes every certificate in the store whose subject equals the given string
			// exactly.
			foreach (Certificate certificate in store.Certificates)
				if (certificate.SubjectName == subjectName)
					store.Remove(certificate);
		}
	}
}
