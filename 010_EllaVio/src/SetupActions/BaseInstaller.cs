/*
 * Shared helpers for custom install actions. Most of them rewrite text files in place: every
 * ChangeX and Unbind helper builds a regex and calls ChangeFile. ChangeFile reads the file, lets
 * ChangeString replace either every match or only the nth match, and writes the file only when
 * something changed. Other helpers manage IIS sites through the metabase, run SQL scripts split on
 * GO lines, start external processes, edit a service configuration file, manage certificates and
 * write errors to the Application event log. All helpers are static except the Debug(message) and
 * Debug(savedState) overloads and the single-argument ReadResource, which use the current
 * instance.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.DirectoryServices;
using System.Resources;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Xml;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EllaVio.SetupActions {
	public abstract class BaseInstaller : Installer {

		protected static void Debug() {
			Debugger.Launch();
		}

		/// <summary>
		/// Shows the message box. Pressing OK launches the debugger; Cancel just returns.
		/// </summary>
		protected void Debug(string message) {
			MessageBoxButtons btn = MessageBoxButtons.OKCancel;
			string sCaption = string.Format("Debug {0}", this.GetType().FullName);
			MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
			switch ( MessageBox.Show(message, sCaption, btn, Icon) ){
				case DialogResult.OK:
					Debug();
					break;
			}
		}

		/// <summary>
		/// Lists every Context parameter and, if savedState is given, every saved entry. String
		/// values are quoted, so an empty string shows as "".
		/// </summary>
		protected void Debug(IDictionary savedState) {
			StringBuilder b = new StringBuilder();

			foreach ( String key in Context.Parameters.Keys ) {
				b.AppendFormat("\nContext.Parameters[{0}] = {1}", QuoteString(key), QuoteString(Context.Parameters[key]));
			}

			if ( savedState != null ) {
				foreach ( object key in savedState.Keys ) {
					b.AppendFormat("\nsavedState[{0}] = {1}", QuoteString(key), QuoteString(savedState[key]));
				}
			}

			Debug(b.ToString());
		}

		private static object QuoteString(object value) {
			if ( !(value is string) ){
				return value;
			}

			return String.Format("\"{0}\"", value);
		}

		protected static void LogEvent(string message) {
			LogEvent(message, EventLogEntryType.Error);
		}

		/// <summary>
		/// The event source is created in the Application log the first time it is needed. Creating
		/// a source needs administrative rights.
		/// </summary>
		protected static void LogEvent(string message, EventLogEntryType type) {
			const string source = "EllaVioInstaller";

			if ( !EventLog.SourceExists(source) ){
				EventLog.CreateEventSource(source, "Application");
			}

			EventLog log = new EventLog();
			log.Source = source;
			log.WriteEntry(message, type);
		}

		/// <summary>
		/// Uses this.GetType(), so resources are looked up for the concrete subclass, not
		/// BaseInstaller.
		/// </summary>
		protected object ReadResource(string key) {
			return ReadResource(this.GetType(), key);
		}

		protected static object ReadResource(Type type, string key) {
			ResourceManager resources = new ResourceManager(type);
			return resources.GetObject(key);
		}

		protected static string ReadFile(string file) {
			using ( TextReader reader = new StreamReader(file) ){
				return reader.ReadToEnd();
			}
		}

		protected static void WriteFile(string file, string content) {
			using ( TextWriter writer = new StreamWriter(file) ){
				writer.Write(content);
			}
		}

		/// <summary>
		/// Strips source-control bindings from every solution and project file under path,
		/// searching recursively.
		/// </summary>
		protected static void UnbindSolutionFiles(string path) {
			foreach ( string file in FindFiles(path, "*.sln") ){
				UnbindSolutionFile(file);
			}

			foreach ( string file in FindFiles(path, "*proj") ){
				UnbindProjectFile(file);
			}

			foreach ( string file in FindFiles(path, "*.dbp") ){
				UnbindProjectFile(file);
			}
		}

		protected static void UnbindSolutionFile(string solutionFile) {
			const string pattern = @"\s*GlobalSection\(SourceCodeControl\).*?EndGlobalSection";
			// Removes the first SourceCodeControl global section together with the whitespace
			// before it. Singleline lets the lazy .*? span lines.
			ChangeFile(solutionFile, pattern, string.Empty, 0, 1, RegexOptions.Singleline);
		}

		protected static void UnbindProjectFile(string projectFile) {
			// Matches an SccProjectName line and any following Scc lines, up to a value that ends
			// in one of the two literals in the pattern and a closing quote. The leading
			// whitespace is removed with it.
			const string pattern = @"\s*""?SccProjectName[^\r\n]*(?:\r?\n\s*""?Scc[^\r\n]*)*(SAK|SourceSafe)""";
			ChangeFile(projectFile, pattern, string.Empty, 0, 1, RegexOptions.Singleline);
		}

		/// <summary>
		/// Recursive, depth-first search. The current folder's matches come first, then each
		/// subfolder's in turn.
		/// </summary>
		protected static ArrayList FindFiles(string path, string pattern) {
			ArrayList files = new ArrayList(Directory.GetFiles(path, pattern));

			foreach ( string subpath in Directory.GetDirectories(path) ){
				files.AddRange(FindFiles(subpath, pattern));
			}

			return files;
		}

		protected static void ReplaceAll(string path, string pattern, string replacement) {
			ReplaceAll(path, pattern, replacement, RegexOptions.IgnoreCase);
		}

		/// <summary>
		/// A file path rewrites that file only; a folder path rewrites every file beneath it except
		/// .dll and other files holding NUL characters.
		/// </summary>
		protected static void ReplaceAll(string path, string pattern, string replacement, RegexOptions options) {
			// Files are tested in order, and the NUL check reads each file completely. An
			// ArgumentException from one file, such as an invalid pattern, is swallowed and the
			// loop moves on.
			ArrayList files = File.Exists(path) ? new ArrayList(new string[] {path}) : FindFiles(path, "*.*");

			foreach ( string file in files ){
				if ( !file.ToLower().EndsWith(".dll") && !IsBinaryFile(file) ){
					try {
						ChangeFile(file, pattern, replacement, 0, 0, options);
					} catch ( ArgumentException ) {
					}
				}
			}
		}

		/// <summary>
		/// Text files hold no NUL characters, while binary formats nearly always do.
		/// </summary>
		private static bool IsBinaryFile(string file) {
			return ReadFile(file).IndexOf('\0') >= 0;
		}

		protected static void ChangeShortcutUrl(string shortcutFile, string url) {
			// Group 1 is the text between "URL=" and the carriage return, so only the value
			// changes. The line must end in CR to match.
			const string pattern = @"URL=(.*?)\r";
			ChangeFile(shortcutFile, pattern, url, 1);
		}

		protected static void ChangeWebReferenceUrl(string projectFile, string nodePath, string url) {
			ChangeWebReferenceUrl(projectFile, nodePath, url, 0);
		}

		/// <summary>
		/// Sets the project's WebReferenceUrl property. It then replaces every quoted path ending
		/// in .asmx in the files directly inside nodePath; subfolders are not searched. Group 1
		/// excludes the opening quote, so the quote stays.
		/// </summary>
		protected static void ChangeWebReferenceUrl(string projectFile, string nodePath, string url, int replacementMatch) {
			ChangeProjectProperty(projectFile, "WebReferenceUrl", url, replacementMatch);

			const string pattern = @"""([^""]*\.asmx)";

			foreach ( string file in Directory.GetFiles(nodePath) ){
				ChangeFile(file, pattern, url, 1);
			}
		}

		protected static void ChangeAppSetting(string configurationFile, string key, string value) {
			ChangeAppSetting(configurationFile, key, value, 0);
		}

		protected static void ChangeAppSetting(string configurationFile, string key, string value, int replacementMatch) {
			// The key is inserted into the pattern unescaped, so regex characters in it are
			// interpreted as regex.
			string pattern = String.Format(@"<add key=""{0}"" value=""(.*?)""", key);
			ChangeFile(configurationFile, pattern, value, 1, replacementMatch);
		}

		protected static void ChangePolicyEndpoint(string configurationFile, string uri) {
			ChangePolicyEndpoint(configurationFile, uri, 0);
		}

		protected static void ChangePolicyEndpoint(string configurationFile, string uri, int replacementMatch) {
			const string pattern = @"<endpoint uri=""(.*?)""";
			ChangeFile(configurationFile, pattern, uri, 1, replacementMatch);
		}

		protected static void ChangeProjectPath(string solutionFile, string project, string path) {
			ChangeProjectPath(solutionFile, project, path, 0);
		}

		protected static void ChangeProjectPath(string solutionFile, string project, string path, int replacementMatch) {
			string pattern = String.Format(@" = ""{0}"", ""(.*?)""", project);
			ChangeFile(solutionFile, pattern, path, 1, replacementMatch);
		}

		protected static void ChangeProjectProperty(string projectFile, string property, string value) {
			ChangeProjectProperty(projectFile, property, value, 0);
		}

		protected static void ChangeProjectProperty(string projectFile, string property, string value, int replacementMatch) {
			// Accepts both ' = ' and '=' and either quote kind. The closing quote must be followed
			// by CR or '/'. This covers both an attribute in a self-closing tag and a value at
			// line end.
			string pattern = String.Format(@"\s{0}(?: = |=)[""'](.*?)[""'][\r/]", property);
			ChangeFile(projectFile, pattern, value, 1, replacementMatch, RegexOptions.Singleline);
		}

		protected static void ChangeCommandVariable(string commandFile, string variable, string value) {
			ChangeCommandVariable(commandFile, variable, value, 0);
		}

		protected static void ChangeCommandVariable(string commandFile, string variable, string value, int replacementMatch) {
			// Multiline lets ^ match at each line start, and IgnoreCase accepts "SET". The
			// trailing \r means only CRLF-terminated lines match, so a final line without a
			// newline is left unchanged.
			string pattern = String.Format(@"^set {0}=(.*?)\r", variable);
			ChangeFile(commandFile, pattern, value, 1, replacementMatch, RegexOptions.IgnoreCase | RegexOptions.Multiline);
		}

		protected static void ChangeRegistryKey(string registryFile, string key, string value) {
			ChangeRegistryKey(registryFile, key, value, 0);
		}

		protected static void ChangeRegistryKey(string registryFile, string key, string value, int replacementMatch) {
			string pattern = String.Format(@"^""{0}""=""(.*?)""\r", key);
			ChangeFile(registryFile, pattern, value, 1, replacementMatch, RegexOptions.Multiline);
		}

		protected static void ChangeFile(string file, string pattern, string replacement) {
			ChangeFile(file, pattern, replacement, 0, 0, RegexOptions.None);
		}

		protected static void ChangeFile(string file, string pattern, string replacement, int replacementGroup) {
			ChangeFile(file, pattern, replacement, replacementGroup, 0, RegexOptions.None);
		}

		protected static void ChangeFile(string file, string pattern, string replacement, int replacementGroup, int replacementMatch) {
			ChangeFile(file, pattern, replacement, replacementGroup, replacementMatch, RegexOptions.None);
		}

		protected static void ChangeFile(string file, string pattern, string replacement, int replacementGroup, int replacementMatch, RegexOptions options) {
			// The file is rewritten only when the text actually differs, so files with no matches
			// keep their timestamps.
			string input = ReadFile(file), output = ChangeString(input, pattern, replacement, replacementGroup, replacementMatch, options);
			if ( input != output ){
				WriteFile(file, output);
			}
		}

		protected static string ChangeString(string input, string pattern, string replacement) {
			return ChangeString(input, pattern, replacement, 0, 0, RegexOptions.None);
		}

		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup) {
			return ChangeString(input, pattern, replacement, replacementGroup, 0, RegexOptions.None);
		}

		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup, int replacementMatch) {
			return ChangeString(input, pattern, replacement, replacementGroup, replacementMatch, RegexOptions.None);
		}

		/// <summary>
		/// The replacement is inserted as plain text, so "$1" and backslashes in it are not
		/// interpreted as regex substitutions. replacementMatch 0 replaces every match. A positive
		/// value n replaces only the nth match, counting from 1. Matches are found in the original
		/// text; an n beyond the last match changes nothing.
		/// </summary>
		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup, int replacementMatch, RegexOptions options) {
			StringBuilder output = new StringBuilder(input);
			Match match = Regex.Match(output.ToString(), pattern, options);

			if ( replacementMatch == 0 ){
				while ( match.Success ){
					Group group = match.Groups[replacementGroup];
					// Matches hold positions in the original input, so the growth of the builder
					// so far is added. For example, input "a1b1", pattern "1", replacement "xx":
					// the second match at 3 is shifted by 1 and lands at 4, giving "axxbxx".
					int index = group.Index + (output.Length - input.Length);
					output.Remove(index, group.Length);
					output.Insert(index, replacement);
					match = match.NextMatch();
				}
			}else {
				for ( int i = 1 ; i < replacementMatch ; i++ ) {
					match = match.NextMatch();
				}
				if ( match.Success ){
					Group group = match.Groups[replacementGroup];
					// Only one edit happens in this branch, so the original index needs no offset.
					output.Remove(group.Index, group.Length);
					output.Insert(group.Index, replacement);
				}
			}

			return output.ToString();
		}

		protected static string ParseDataSource(string connectionString) {
			// The value must end in a non-space character, so trailing spaces are dropped: "Data
			// Source=db1 ;" gives "db1", and "Server=(local)" gives "(local)". A string with
			// neither key throws.
			const string pattern = @"(?:Data Source|Server)\s*=\s*([^;]*[^;\s]|\(local\))";
			Match match = Regex.Match(connectionString, pattern, RegexOptions.IgnoreCase);

			if ( match.Success ){
				return match.Groups[1].Value;
			}else{
				throw new ArgumentException("Connection string requires a data source.");
			}
		}

		/// <summary>
		/// Collects the numeric names of existing sites and draws non-negative random ids until one
		/// is unused. A site name that is not a number makes int.Parse throw.
		/// </summary>
		protected static int FindNewWebSiteId() {
			ArrayList ids = new ArrayList();

			using ( DirectoryEntry iis = new DirectoryEntry("IIS://localhost/W3SVC") ){
				foreach ( DirectoryEntry child in iis.Children ){
					if ( child.SchemaClassName == "IIsWebServer" ){
						ids.Add(int.Parse(child.Name));
					}
				}
			}

			Random generator = new Random();
			int id = generator.Next();

			while ( ids.Contains(id) ){
				id = generator.Next();
			}

			return id;
		}

		protected static void CreateBizTalkWebSite(int id, string name, int port, string path) {
			CreateWebSite(id, name, port, path, FindBizTalkAppPoolId());
		}

		/// <summary>
		/// Returns the first application pool whose name contains the literal, ignoring case. If
		/// none matches, it logs a warning and returns null, and CreateWebSite then leaves
		/// AppPoolId unset.
		/// </summary>
		private static string FindBizTalkAppPoolId() {
			using ( DirectoryEntry appPools = new DirectoryEntry("IIS://localhost/W3SVC/AppPools") ){
				foreach ( DirectoryEntry child in appPools.Children ){
					if ( child.Name.ToLower().IndexOf("biztalk") >= 0 ){
						return child.Name;
					}
				}
			}

			LogEvent("Cannot find a suitable BizTalk application pool.", EventLogEntryType.Warning);
			return null;
		}

		protected static void CreateWebSite(int id, string name, int port, string path) {
			CreateWebSite(id, name, port, path, null);
		}

		/// <summary>
		/// SetInfo commits the server entry before Start is invoked. A start failure surfaces as
		/// TargetInvocationException and is rethrown with a message naming the site. The root
		/// virtual directory is added and committed only after the site has started. The
		/// ServerBindings value ":port:" leaves the address and host name empty.
		/// </summary>
		private static void CreateWebSite(int id, string name, int port, string path, string appPoolId) {
			using ( DirectoryEntry iis = new DirectoryEntry("IIS://localhost/W3SVC") ){
				using ( DirectoryEntry host = (DirectoryEntry)iis.Invoke("Create", new object[]{"IIsWebServer", id}) ){
					host.Invoke("Put", new object[]{"ServerBindings", String.Format(":{0}:", port)});
					host.Invoke("Put", new object[]{"ServerComment", name});
					if ( appPoolId != null ){
						host.Invoke("Put", new object[]{"AppPoolId", appPoolId});
					}
					host.Invoke("SetInfo");

					try{
						host.Invoke("Start");
					}catch ( System.Reflection.TargetInvocationException exception ){
						throw new Exception(string.Format("Unable to start the Web site. Please verify there are no duplicate IIS Web sites named {0}.", name), exception);
					}

					using ( DirectoryEntry virtDir = host.Children.Add("Root", "IISWebVirtualDir") ){
						virtDir.Properties["AccessFlags"][0] = 513;
						virtDir.Properties["AppFriendlyName"][0] = "Default Application";
						virtDir.Properties["AppIsolated"][0] = 2;
						virtDir.Properties["AppRoot"][0] = String.Format("/LM/W3SVC/{0}/Root", id);
						virtDir.Properties["Path"][0] = path;
						virtDir.CommitChanges();
					}

					host.CommitChanges();
				}
			}
		}

		/// <summary>
		/// Removing an id that does not exist does nothing, because EntryExists returns false.
		/// </summary>
		protected static void DeleteWebSite(int id) {
			string path = String.Format("IIS://localhost/W3SVC/{0}", id);

			using ( DirectoryEntry entry = new DirectoryEntry(path) ){
				if ( EntryExists(entry) ){
					entry.Parent.Children.Remove(entry);
				}
			}
		}

		/// <summary>
		/// Reading Name forces the binding to the metabase, which throws COMException when no entry
		/// exists at that path.
		/// </summary>
		private static bool EntryExists(DirectoryEntry entry) {
			try{
				string name = entry.Name;
				return true;
			}catch ( System.Runtime.InteropServices.COMException ){
				return false;
			}
		}

		/// <summary>
		/// When useTransaction is true, all batches run in one transaction and any failure rolls
		/// back every batch before the exception is rethrown.
		/// </summary>
		protected static void ExecuteSql(string sql, string connectionString, bool useTransaction) {
			using ( SqlConnection connection = new SqlConnection(connectionString) ){
				connection.Open();
				SqlCommand command = new SqlCommand(sql, connection);

				if ( !useTransaction ){
					ExecuteCommand(command);
				}else{
					command.Transaction = connection.BeginTransaction();

					try{
						ExecuteCommand(command);
						command.Transaction.Commit();
					}catch{
						command.Transaction.Rollback();
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Splits the script on lines that trim to exactly "GO", case-sensitively. For example,
		/// "A\nGO\nB" runs "A" and then "B". A trailing batch runs only if it holds non-blank text.
		/// </summary>
		private static void ExecuteCommand(SqlCommand command) {
			StringReader allcommands = new StringReader(command.CommandText);
			StringWriter onecommand = new StringWriter();

			for ( string statement; (statement = allcommands.ReadLine()) != null; ){
				if ( statement.Trim() != "GO" ){
					onecommand.WriteLine(statement);
				}else{
					command.CommandText = onecommand.ToString();
					command.ExecuteNonQuery();
					onecommand = new StringWriter();
				}
			}

			if ( onecommand.ToString().Trim().Length > 0 ){
				command.CommandText = onecommand.ToString();
				command.ExecuteNonQuery();
			}
		}

		protected static Process StartProcess(string fileName) {
			return StartProcess(fileName, null, false, true, true);
		}

		protected static Process StartProcess(string fileName, string arguments) {
			return StartProcess(fileName, arguments, false, true, true);
		}

		/// <summary>
		/// With synchronous true the call waits for exit, so callers can read ExitCode on the
		/// returned process at once. Both shorter overloads set synchronous to true.
		/// </summary>
		protected static Process StartProcess(string fileName, string arguments, bool useShellExecute, bool createNoWindow, bool synchronous) {
			Process process = new Process();
			process.StartInfo.FileName = fileName;
			process.StartInfo.Arguments = arguments;
			process.StartInfo.UseShellExecute = useShellExecute;
			process.StartInfo.CreateNoWindow = createNoWindow;
			process.Start();

			if ( synchronous ){
				process.WaitForExit();
			}

			return process;
		}

		protected static string FormatBaseUrl(string url) {
			return !url.EndsWith("/") ? String.Format("{0}/", url) : url;
		}

		/// <summary>
		/// appSettings is read as alternating key, value entries. A key that already exists keeps
		/// its current value. path is joined directly to the file name, so it must end with a
		/// separator.
		/// </summary>
		protected static void ModifyBizTalkConfiguration(string path, params string[] appSettings) {
			bool changed = false;
			string file = String.Format("{0}BTSNTSvc.exe.config", path);
			XmlDocument config = new XmlDocument();
			config.Load(file);

			if ( appSettings.Length > 0 ){
				XmlNode appSettingsNode = config.SelectSingleNode("/configuration/appSettings");

				if ( appSettingsNode == null ){
					appSettingsNode = config.CreateElement("appSettings");
					config.DocumentElement.InsertAfter(appSettingsNode, config.DocumentElement.LastChild);
				}

				for ( int i = 0 ; i < appSettings.Length ; i += 2 ){
					XmlNode settingNode = config.SelectSingleNode(String.Format("/configuration/appSettings/add[@key='{0}']", appSettings[i]));

					if ( settingNode == null ){
						XmlElement addNode = config.CreateElement("add");
						addNode.SetAttribute("key", appSettings[i]);
						addNode.SetAttribute("value", appSettings[i + 1]);
						appSettingsNode.AppendChild(addNode);
						changed = true;
					}
				}
			}

			// Ensures the section declaration and a policy cache entry exist, creating each
			// missing parent element. The configSections element is inserted as the first child of
			// the root element.
			XmlElement servicesNode = (XmlElement)config.SelectSingleNode("/configuration/configSections/section[@name='microsoft.web.services2']");

			if ( servicesNode == null ){
				XmlNode configSectionsNode = config.SelectSingleNode("/configuration/configSections");

				if ( configSectionsNode == null ){
					configSectionsNode = config.CreateElement("configSections");
					config.DocumentElement.InsertBefore(configSectionsNode, config.DocumentElement.FirstChild);
				}

				servicesNode = config.CreateElement("section");
				servicesNode.SetAttribute("name", "microsoft.web.services2");
				servicesNode.SetAttribute("type", "Microsoft.Web.Services2.Configuration.WebServicesConfiguration, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
				configSectionsNode.AppendChild(servicesNode);
			}

			if ( config.SelectSingleNode("/configuration/microsoft.web.services2/policy/cache[@name='EllaVioPolicyCache.config']") == null ){
				XmlNode policyNode = config.SelectSingleNode("/configuration/microsoft.web.services2/policy");

				if ( policyNode == null ){
					XmlNode servicesNode2 = config.SelectSingleNode("/configuration/microsoft.web.services2");

					if ( servicesNode2 == null ){
						servicesNode2 = config.CreateElement("microsoft.web.services2");
						config.DocumentElement.AppendChild(servicesNode2);
					}

					policyNode = config.CreateElement("policy");
					servicesNode2.AppendChild(policyNode);
				}

				XmlElement cacheNode = config.CreateElement("cache");
				cacheNode.SetAttribute("name", "EllaVioPolicyCache.config");
				policyNode.AppendChild(cacheNode);
				changed = true;
			}

			if ( changed ){
				config.Save(file);
			}
		}

		/// <summary>
		/// Removes the named keys and drops appSettings once it is empty. The web services element
		/// is deleted only if it holds the cache entry, and only then is its section declaration
		/// removed.
		/// </summary>
		protected static void RestoreBizTalkConfiguration(string path, params string[] appSettingNames) {
			bool changed = false;
			string file = String.Format("{0}BTSNTSvc.exe.config", path);
			XmlDocument config = new XmlDocument();
			config.Load(file);
			XmlNode appSettingsNode = config.SelectSingleNode("/configuration/appSettings");

			if ( appSettingsNode != null ){
				foreach ( string s in appSettingNames ){
					XmlNode settingNode = appSettingsNode.SelectSingleNode(String.Format("add[@key='{0}']", s));

					if ( settingNode != null ){
						appSettingsNode.RemoveChild(settingNode);
						changed = true;
					}
				}

				if ( !appSettingsNode.HasChildNodes ){
					appSettingsNode.ParentNode.RemoveChild(appSettingsNode);
				}
			}

			XmlNode configNode = config.SelectSingleNode("/configuration/microsoft.web.services2[policy/cache[@name='EllaVioPolicyCache.config']]");

			if ( configNode != null ){
				configNode.ParentNode.RemoveChild(configNode);
				XmlNode sectionNode = config.SelectSingleNode("/configuration/configSections/section[@name='microsoft.web.services2']");

				if ( sectionNode != null ){
					sectionNode.ParentNode.RemoveChild(sectionNode);
					changed = true;
				}
			}

			if ( changed ){
				config.Save(file);
			}
		}

		protected static void AddCertificate(string storeName, string pfxFile) {
			CAPICOM.StoreClass store = new CAPICOM.StoreClass();
			// Opens the local machine store for writing and loads the PFX file with no password.
			store.Open(CAPICOM.CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE, storeName, CAPICOM.CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE);
			store.Load(pfxFile, null, CAPICOM.CAPICOM_KEY_STORAGE_FLAG.CAPICOM_KEY_STORAGE_DEFAULT);
		}

		protected static void RemoveCertificate(string storeName, string subjectName) {
			CAPICOM.StoreClass store = new CAPICOM.StoreClass();
			store.Open(CAPICOM.CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE, storeName, CAPICOM.CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE);

			// Every certificate whose subject exactly equals subjectName is removed, not just the
			// first.
			foreach ( CAPICOM.ICertificate certificate in store.Certificates ){
				if ( certificate.SubjectName == subjectName ){
					store.Remove(certificate);
				}
			}
		}
	}
}
