/*
 * Shared helpers for setup actions: regex rewriting of files and folder trees, source-control
 * unbinding, IIS site creation and removal through DirectoryEntry, batched SQL execution, process
 * launching, BizTalk service configuration edits, certificate store changes and event logging.
 * Most file edits go through ChangeFile, which reads the file, calls ChangeString and writes back
 * only when the text changed. The Change helpers build a pattern with one capture group and choose
 * which group and which match to replace. ModifyBizTalkConfiguration adds configuration nodes that
 * RestoreBizTalkConfiguration later finds and removes.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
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
		/// Debugger.Launch starts a debugger and attaches it to this installer process.
		/// </summary>
		protected static void Debug()
		{
			Debugger.Launch();
		}

		protected void Debug(string message)
		{
			// Prompt to attempt debug only in case multiple
			// installers will use this logic.
			if (DialogResult.OK ==
				MessageBox.Show(message, String.Format("Debug {0}", GetType().FullName),
				MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
			{
				Debug();
			}
		}

		/// <summary>
		/// Lists every installer parameter and, when savedState is not null, every saved entry, one
		/// per line, then offers to debug with that listing.
		/// </summary>
		protected void Debug(IDictionary savedState)
		{
			StringBuilder message = new StringBuilder();
			foreach (string key in Context.Parameters.Keys)
			{
				message.AppendFormat("\nContext.Parameters[{0}] = {1}",
					QuoteString(key), QuoteString(Context.Parameters[key]));
			}
			if (savedState != null)
			{
				foreach (object key in savedState.Keys)
				{
					message.AppendFormat("\nsavedState[{0}] = {1}",
						QuoteString(key), QuoteString(savedState[key]));
				}
			}
			Debug(message.ToString());
		}

		/// <summary>
		/// Non-string values pass through unchanged, so an int such as a site ID prints without
		/// quotes.
		/// </summary>
		private static object QuoteString(object value)
		{
			// Wrap value in quotes in case it contains an empty string so we can
			// tell they're there.
			return (value is string) ? String.Format("\"{0}\"", value) : value;
		}

		/// <summary>
		/// The single-argument form logs at Information level, which includes the exception text
		/// logged by derived installers.
		/// </summary>
		protected static void LogEvent(string message)
		{
			LogEvent(message, EventLogEntryType.Information);
		}

		protected static void LogEvent(string message, EventLogEntryType type)
		{
			// Write to Application event log in case this installer runs under
			// SYSTEM and we can't access our own event log.
			string source = "EllaVioInstaller";
			// The source is created under the Application log on first use, and later entries are
			// written under it.
			if (!EventLog.SourceExists(source))
			{
				EventLog.CreateEventSource(source, "Application");
			}
			EventLog log = new EventLog();
			log.Source = source;
			log.WriteEntry(message, type);
		}

		/// <summary>
		/// GetType returns the runtime type, so a derived installer reads resources named after its
		/// own full type name from its own assembly.
		/// </summary>
		protected object ReadResource(string key)
		{
			return ReadResource(GetType(), key);
		}

		protected static object ReadResource(Type type, string key)
		{
			ResourceManager resources = new ResourceManager(type);
			return resources.GetObject(key);
		}

		protected static string ReadFile(string file)
		{
			// StreamReader detects a byte-order mark and otherwise decodes the file as UTF-8.
			using (StreamReader input = new StreamReader(file))
			{
				return input.ReadToEnd();
			}
		}

		protected static void WriteFile(string file, string content)
		{
			// StreamWriter writes UTF-8 without a byte-order mark, whatever encoding the file had
			// when it was read.
			using (StreamWriter output = new StreamWriter(file))
			{
				output.Write(content);
			}
		}

		/// <summary>
		/// The search is recursive; the *proj pattern matches any project file whose extension ends
		/// in proj, and .dbp files are unbound in the same way.
		/// </summary>
		protected static void UnbindSolutionFiles(string path)
		{
			foreach (string file in FindFiles(path, "*.sln"))
			{
				UnbindSolutionFile(file);
			}
			foreach (string file in FindFiles(path, "*proj"))
			{
				UnbindProjectFile(file);
			}
			foreach (string file in FindFiles(path, "*.dbp"))
			{
				UnbindProjectFile(file);
			}
		}

		protected static void UnbindSolutionFile(string solutionFile)
		{
			// Singleline lets .*? span the lines of the section, and the lazy match stops at the
			// first EndGlobalSection; group 0 with match 1 removes only the first section,
			// together with its leading whitespace.
			string pattern =
				"\\s*GlobalSection\\(SourceCodeControl\\).*?EndGlobalSection";
			ChangeFile(
				solutionFile,
				pattern,
				string.Empty,
				0,
				1,
				RegexOptions.Singleline);
		}

		protected static void UnbindProjectFile(string projectFile)
		{
			// Removes the first source control binding, from SccProjectName through the Scc lines that
			// follow it, along with its leading whitespace.
			string pattern = "\\s*\"?SccProjectName[^\\r\\n]*(?:\\r?\\n\\s*\"?Scc[^\\r\\n]*)*(SAK|SourceSafe)\"";
			ChangeFile(
				projectFile,
				pattern,
				string.Empty,
				0,
				1,
				RegexOptions.Singleline);
		}

		/// <summary>
		/// Depth-first: files in a folder come before files in its subfolders, and a folder that
		/// cannot be read throws and ends the whole walk.
		/// </summary>
		protected static ArrayList FindFiles(string path, string pattern)
		{
			ArrayList files = new ArrayList(Directory.GetFiles(path, pattern));
			string[] subPaths = Directory.GetDirectories(path);
			foreach (string subPath in subPaths)
			{
				files.AddRange(FindFiles(subPath, pattern));
			}
			return files;
		}

		protected static void ReplaceAll(string path, string pattern, string replacement)
		{
			ReplaceAll(path, pattern, replacement, RegexOptions.IgnoreCase);
		}

		protected static void ReplaceAll(string path, string pattern, string replacement, RegexOptions options)
		{
			ArrayList files;
			// Path may name one file or a folder; a folder is searched recursively for every file.
			if (File.Exists(path))
			{
				files = new ArrayList(new string[] {path});
			}
			else
			{
				files = FindFiles(path, "*.*");
			}
			foreach (string file in files)
			{
				// Assemblies and other files holding NUL characters are skipped because their binary
				// content would be corrupted by text replacement. An ArgumentException from any other
				// file is swallowed so the folder walk goes on.
				if (!file.ToLower().EndsWith(".dll") && !IsBinaryFile(file))
				{
					try
					{
						ChangeFile(file, pattern, replacement, 0, 0, options);
					}
					catch (ArgumentException)
					{
						// Ignore text encoding errors.
					}
				}
			}
		}

		/// <summary>
		/// The whole file is read as text, so large files cost a full read here and another read in
		/// ChangeFile.
		/// </summary>
		private static bool IsBinaryFile(string file)
		{
			// Text files hold no NUL characters, while binary formats nearly always do.
			return ReadFile(file).IndexOf('\0') >= 0;
		}

		protected static void ChangeShortcutUrl(string shortcutFile, string url)
		{
			// Requires CRLF line ends, because the lazy group stops at the first carriage return;
			// every URL= line in the file is replaced.
			string pattern = "URL=(.*?)\r";
			ChangeFile(shortcutFile, pattern, url, 1);
		}

		protected static void ChangeWebReferenceUrl(string projectFile, string nodePath, string url)
		{
			ChangeWebReferenceUrl(projectFile, nodePath, url, 0);
		}

		protected static void ChangeWebReferenceUrl(string projectFile, string nodePath, string url, int replacementMatch)
		{
			// The project's WebReferenceUrl property is set first; then each file directly under
			// nodePath, with no recursion, gets its quoted .asmx address replaced.
			ChangeProjectProperty(projectFile, "WebReferenceUrl", url, replacementMatch);

			string pattern = "\"([^\"]*\\.asmx)";
			foreach (string file in Directory.GetFiles(nodePath))
			{
				ChangeFile(file, pattern, url, 1);
			}
		}

		protected static void ChangeAppSetting(string configurationFile, string key, string value)
		{
			ChangeAppSetting(configurationFile, key, value, 0);
		}

		protected static void ChangeAppSetting(string configurationFile, string key, string value, int replacementMatch)
		{
			// The key is placed in the pattern unescaped, so regex metacharacters in it act as
			// such; group 1 is the text of the value attribute.
			string pattern = String.Format("<add key=\"{0}\" value=\"(.*?)\"", key);
			ChangeFile(configurationFile, pattern, value, 1, replacementMatch);
		}

		protected static void ChangeDatabaseSetting(string configurationFile, string name, string value)
		{
			ChangeDatabaseSetting(configurationFile, name, value, 0);
		}

		/// <summary>
		/// A connection-string parameter of the data configuration file (dataconfiguration.config):
		/// the value of its parameter of that name (the n-th one, counting from 1, when there are several).
		/// </summary>
		protected static void ChangeDatabaseSetting(string configurationFile, string name, string value, int replacementMatch)
		{
			string pattern = String.Format("<parameter name=\"{0}\" value=\"(.*?)\"", name);
			ChangeFile(configurationFile, pattern, value, 1, replacementMatch);
		}

		protected static void ChangePolicyEndpoint(string configurationFile, string uri)
		{
			ChangePolicyEndpoint(configurationFile, uri, 0);
		}

		protected static void ChangePolicyEndpoint(string configurationFile, string uri, int replacementMatch)
		{
			// Only the uri attribute's text is replaced; with replacementMatch 0 every endpoint in
			// the file changes.
			string pattern = "<endpoint uri=\"(.*?)\"";
			ChangeFile(configurationFile, pattern, uri, 1, replacementMatch);
		}

		protected static void ChangeProjectPath(string solutionFile, string project, string path)
		{
			ChangeProjectPath(solutionFile, project, path, 0);
		}

		protected static void ChangeProjectPath(string solutionFile, string project, string path, int replacementMatch)
		{
			// Matches a solution line such as Project(...) = "Name", "path"; group 1 is the
			// project path.
			string pattern = String.Format(" = \"{0}\", \"(.*?)\"", project);
			ChangeFile(solutionFile, pattern, path, 1, replacementMatch);
		}

		protected static void ChangeProjectProperty(string projectFile, string property, string value)
		{
			ChangeProjectProperty(projectFile, property, value, 0);
		}

		protected static void ChangeProjectProperty(string projectFile, string property, string value, int replacementMatch)
		{
			// Property can be written as attribute or node on element.
			string pattern =
				String.Format("\\s{0}(?: = |=)[\"'](.*?)[\"'][\\r/]", property);
			// After its closing quote the value must be followed by a carriage return or a slash,
			// so both a line-ending attribute and one that ends with /> match; Singleline lets .*?
			// cross lines.
			ChangeFile(
				projectFile,
				pattern,
				value,
				1,
				replacementMatch,
				RegexOptions.Singleline);
		}

		protected static void ChangeCommandVariable(string commandFile, string variable, string value)
		{
			ChangeCommandVariable(commandFile, variable, value, 0);
		}

		protected static void ChangeCommandVariable(string commandFile, string variable, string value, int replacementMatch)
		{
			// Multiline makes ^ match at each line start and IgnoreCase accepts SET or Set; the
			// value runs to the carriage return, so CRLF line ends are required.
			string pattern = String.Format("^set {0}=(.*?)\r", variable);
			ChangeFile(
				commandFile,
				pattern,
				value,
				1,
				replacementMatch,
				RegexOptions.Multiline | RegexOptions.IgnoreCase);
		}

		protected static void ChangeRegistryKey(string registryFile, string key, string value)
		{
			ChangeRegistryKey(registryFile, key, value, 0);
		}

		protected static void ChangeRegistryKey(string registryFile, string key, string value, int replacementMatch)
		{
			// Matches a .reg value line "key"="data" at the start of a line, again with CRLF line
			// ends.
			string pattern = String.Format("^\"{0}\"=\"(.*?)\"\\r", key);
			ChangeFile(
				registryFile,
				pattern, value,
				1,
				replacementMatch,
				RegexOptions.Multiline);
		}

		/// <summary>
		/// The shorter overloads default to group 0 (the whole match), match 0 (every match) and no
		/// regex options.
		/// </summary>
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
			// Writing only on change leaves untouched files, and their timestamps, as they were.
			if (input != output)
			{
				WriteFile(file, output);
			}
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

		protected static string ChangeString(string input, string pattern, string replacement, int replacementGroup, int replacementMatch, RegexOptions options)
		{
			// Matches are found in the original input while edits go into output, so each later
			// index must be shifted by the length change so far.
			StringBuilder output = new StringBuilder(input);
			Match match = Regex.Match(output.ToString(), pattern, options);
			// Replace specific or all matches (default is all, first match is at
			// replacementMatch 1).
			if (replacementMatch == 0)
			{
				while (match.Success)
				{
					Group group = match.Groups[replacementGroup];
					// Example: input a=1;a=1, pattern a=(\d), group 1, replacement 22: the first
					// group at 2 gives a=22;a=1 (length 8), and the second group at 6 is shifted
					// by 8-7 to 7.
					int start = group.Index + (output.Length - input.Length);
					output.Remove(start, group.Length);
					output.Insert(start, replacement);
					match = match.NextMatch();
				}
			}
			else
			{
				// Moves forward to the n-th match; if there are fewer matches, Success is false
				// and nothing changes, and a negative n acts like 1 because the loop never runs.
				for (int i = 1; i < replacementMatch; i++)
				{
					match = match.NextMatch();
				}
				if (match.Success)
				{
					Group group = match.Groups[replacementGroup];
					// No offset is needed because only one replacement is made.
					output.Remove(group.Index, group.Length);
					output.Insert(group.Index, replacement);
				}
			}
			return output.ToString();
		}

		protected static string ParseDataSource(string connectionString)
		{
			// The name runs to the next semicolon, so "host\instance" and "host,1433" are kept
			// whole. If there is no match, an ArgumentException is thrown.
			string pattern = "(?:Data Source|Server)\\s*=\\s*([^;]*[^;\\s]|\\(local\\))";
			// Example: "Server = db1 ;Database=x" yields db1, because the last captured character
			// must be neither a semicolon nor whitespace, so backtracking drops the trailing
			// space.
			Match match =
				Regex.Match(connectionString, pattern, RegexOptions.IgnoreCase);
			if (match.Success)
			{
				return match.Groups[1].Value;
			}
			else
			{
				string message = "Connection string requires a data source.";
				throw new ArgumentException(message);
			}
		}

		protected static int FindNewWebSiteId()
		{
			// Find all ID values.
			ArrayList ids = new ArrayList();
			// Only IIsWebServer children are sites, and their names are their numeric IDs.
			using (DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC"))
			{
				foreach (DirectoryEntry site in root.Children)
				{
					if (site.SchemaClassName == "IIsWebServer")
					{
						ids.Add(Int32.Parse(site.Name));
					}
				}
			}
			// Find a unique random ID.
			Random random = new Random();
			// Random.Next returns a non-negative int below Int32.MaxValue, and drawing repeats
			// until the value is not an existing ID.
			int id = random.Next();
			while (ids.Contains(id))
			{
				id = random.Next();
			}
			return id;
		}

		protected static void CreateBizTalkWebSite(int id, string name, int port, string path)
		{
			CreateWebSite(id, name, port, path, FindBizTalkAppPoolId());
		}

		private static string FindBizTalkAppPoolId()
		{
			using (DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC/AppPools"))
			{
				foreach (DirectoryEntry entry in root.Children)
				{
					// The first pool whose name contains biztalk, in any letter case, is chosen.
					if (entry.Name.ToLower().IndexOf("biztalk") >= 0)
					{
						return entry.Name;
					}
				}
			}
			LogEvent("Cannot find a suitable BizTalk application pool.", EventLogEntryType.Warning);
			// With null, CreateWebSite sets no AppPoolId on the new site.
			return null;
		}

		protected static void CreateWebSite(int id, string name, int port, string path)
		{
			CreateWebSite(id, name, port, path, null);
		}

		private static void CreateWebSite(int id, string name, int port, string path, string appPoolId)
		{
			// Create Web site
			// and set configuration.
			using (DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC"))
			using (DirectoryEntry site = (DirectoryEntry)root.Invoke("Create", new object[]{"IIsWebServer", id}))
			{
				// The binding :port: means every address on that port, with no host header.
				site.Invoke("Put", new object[]{"ServerBindings", string.Format(":{0}:", port)});
				site.Invoke("Put", new object[]{"ServerComment", name});
				if (appPoolId != null)
				{
					site.Invoke("Put", new object[]{"AppPoolId", appPoolId});
				}
				// SetInfo saves the new site before Start; a start failure reaches here as a
				// TargetInvocationException from Invoke and is rethrown with a clearer message.
				site.Invoke("SetInfo");
				try
				{
					site.Invoke("Start");
				}
				catch (TargetInvocationException ex)
				{
					// Make this error explicit.
					string message = String.Format("Unable to start the Web site. Please verify there are no duplicate IIS Web sites named {0}.", name);
					throw new Exception(message, ex);
				}
				// Create virtual directory
				// and set configuration programmatically instead of using IIS.GetObject.Put to avoid error: "a general unicode attribute set error has occured".
				using (DirectoryEntry dir = site.Children.Add("Root", "IISWebVirtualDir"))
				{
					// Avoid error: "application mapping manager has not been initialized".
					// Alternatives: Set AppIsolated=1, set AccessScript flag,
					// import script maps from default site, IISReset.
					dir.Properties["AccessFlags"][0] = 0x200 | 0x1;
					dir.Properties["AppFriendlyName"][0] = "Default Application";
					dir.Properties["AppIsolated"][0] = 2;
					// AppRoot is this directory's metabase path, so ID 12345 gives
					// /LM/W3SVC/12345/Root.
					dir.Properties["AppRoot"][0] = String.Format("/LM/W3SVC/{0}/Root", id); 
					dir.Properties["Path"][0] = path;
					dir.CommitChanges();
				}
				site.CommitChanges();
			}
		}

		protected static void DeleteWebSite(int id)
		{
			string path = String.Format("IIS://localhost/W3SVC/{0}", id);
			using (DirectoryEntry site = new DirectoryEntry(path))
			{
				// DirectoryEntry binds lazily, so a missing site only shows up when a property is
				// read; an ID with no site is skipped without error.
				if (EntryExists(site))
				{
					site.Parent.Children.Remove(site);
				}
			}
		}

		private static bool EntryExists(DirectoryEntry entry)
		{
			try
			{
				// Reading Name forces the bind, and a COMException is taken to mean that no such
				// entry exists.
				string name = entry.Name;
				return true;
			}
			catch (COMException)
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
				// Every batch runs through the same command, so with a transaction all batches
				// commit or roll back together.
				if (!useTransaction)
				{
					ExecuteCommand(command);
				}
				else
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
						// Bubble up error.
						throw;
					}
				}
			}
		}

		private static void ExecuteCommand(SqlCommand command)
		{
			// Break file up into GO-separated batches.
			string line;
			// The whole script arrives as CommandText and each GO line ends a batch that is sent
			// alone; the check is case-sensitive, so a lowercase go line stays inside the batch.
			StringReader input = new StringReader(command.CommandText);
			StringWriter script = new StringWriter();
			while (true)
			{
				line = input.ReadLine();
				if (line == null)
				{
					break;
				}
				// Trim to allow user to pad GO with white
				// space.
				if (line.Trim() != "GO")
				{
					script.WriteLine(line);
				}
				else
				{
					command.CommandText = script.ToString();
					command.ExecuteNonQuery();
					// Start a new script.
					script = new StringWriter();
				}
			}
			// Execute remaining input
			// in case the batch does
			// not end with a GO.
			if (script.ToString().Trim().Length > 0)
			{
				command.CommandText = script.ToString();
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
		/// With synchronous true the call blocks until the process exits; the Process object is
		/// returned either way.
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
			{
				process.WaitForExit();
			}
			return process;
		}

		protected static string FormatBaseUrl(string url)
		{
			return url.EndsWith("/") ? url : String.Format("{0}/", url);
		}

		/// <summary>
		/// appSettings holds key, value pairs: even indexes are keys and each following item is the
		/// value. Keys that already exist keep their current values.
		/// </summary>
		protected static void ModifyBizTalkConfiguration(string path, params string[] appSettings)
		{
			bool changed = false;
			string file = String.Format("{0}BTSNTSvc.exe.config", path);
			XmlDocument document = new XmlDocument();
			// With no resolver, loading does not fetch external resources such as DTDs.
			document.XmlResolver = null;
			document.Load(file);

			// Add app settings.
			if (appSettings.Length > 0)
			{
				// Only create appSettings node if one or more settings are needed
				// because an empty appSettings node just can be left lying around.
				XmlNode appSettingsNode =
					document.SelectSingleNode("/configuration/appSettings");
				if (appSettingsNode == null)
				{
					appSettingsNode = document.CreateElement("appSettings");
					// Inserting after the last child appends the new element at the end of
					// configuration.
					document.DocumentElement.InsertAfter(appSettingsNode, document.DocumentElement.LastChild);
				}

				for (int i = 0; i < appSettings.Length; i += 2)
				{
					// Only create a setting if it does not exist.
					const string pattern = "/configuration/appSettings/add[@key='{0}']";
					string xpath = String.Format(pattern, appSettings[i]);
					XmlNode settingNode = document.SelectSingleNode(xpath);
					if (settingNode == null)
					{
						XmlElement element = document.CreateElement("add");
						element.SetAttribute("key", appSettings[i]);
						element.SetAttribute("value", appSettings[i + 1]);
						appSettingsNode.AppendChild(element);
						changed = true;
					}
				}
			}

			// Add microsoft.web.services2 section.
			XmlElement webSection =
				(XmlElement)document.SelectSingleNode("/configuration/configSections/section[@name='microsoft.web.services2']");
			if (webSection == null)
			{
				XmlNode sectionsNode =
					document.SelectSingleNode("/configuration/configSections");
				if (sectionsNode == null)
				{
					sectionsNode = document.CreateElement("configSections");
					// configSections is inserted first because .NET configuration requires it to
					// be the first child of configuration.
					document.DocumentElement.InsertBefore(sectionsNode, document.DocumentElement.FirstChild);
				}
				webSection = document.CreateElement("section");
				webSection.SetAttribute("name", "microsoft.web.services2");
				webSection.SetAttribute("type", "Microsoft.Web.Services2.Configuration.WebServicesConfiguration, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
				sectionsNode.AppendChild(webSection);
			}

			// Add microsoft.web.services2 configuration.
			if (document.SelectSingleNode("/configuration/microsoft.web.services2/policy/cache[@name='EllaVioPolicyCache.config']") == null)
			{
				XmlNode policyNode =
					document.SelectSingleNode("/configuration/microsoft.web.services2/policy");
				if (policyNode == null)
				{
					XmlNode webServicesNode =
						document.SelectSingleNode("/configuration/microsoft.web.services2");
					if (webServicesNode == null)
					{
						webServicesNode = document.CreateElement("microsoft.web.services2");
						document.DocumentElement.AppendChild(webServicesNode);
					}
					policyNode = document.CreateElement("policy");
					webServicesNode.AppendChild(policyNode);
				}
				// This cache element is the marker that RestoreBizTalkConfiguration looks for
				// before removing the web services element.
				XmlElement cacheElement = document.CreateElement("cache");
				cacheElement.SetAttribute("name", "EllaVioPolicyCache.config");
				policyNode.AppendChild(cacheElement);
				changed = true;
			}

			if (changed)
			{
				// The file is rewritten only when an app setting or the cache entry was added.
				document.Save(file);
			}
		}

		protected static void RestoreBizTalkConfiguration(string path, params string[] appSettingNames)
		{
			bool changed = false;
			string file = String.Format("{0}BTSNTSvc.exe.config", path);
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(file);

			// Remove app settings and parent node if it is empty.
			XmlNode appSettingsNode =
				document.SelectSingleNode("/configuration/appSettings");
			if (appSettingsNode != null)
			{
				foreach (string appSettingName in appSettingNames)
				{
					// Only settings whose keys are listed are removed; any others stay.
					XmlNode settingNode = appSettingsNode.SelectSingleNode(String.Format("add[@key='{0}']", appSettingName));
					if (settingNode != null)
					{
						appSettingsNode.RemoveChild(settingNode);
						changed = true;
					}
				}
				// An appSettings element with no children left is removed, even if it was already
				// empty before this call.
				if (!appSettingsNode.HasChildNodes)
				{
					appSettingsNode.ParentNode.RemoveChild(appSettingsNode);
				}
			}
			
			// Remove microsoft.web.services2 section.
			XmlNode servicesNode =
				document.SelectSingleNode("/configuration/microsoft.web.services2[policy/cache[@name='EllaVioPolicyCache.config']]");
			// The web services element is removed only if it holds this policy cache entry, and
			// its section declaration is removed only in that case.
			if (servicesNode != null)
			{
				servicesNode.ParentNode.RemoveChild(servicesNode);
				XmlNode webSection =
					document.SelectSingleNode("/configuration/configSections/section[@name='microsoft.web.services2']");
				if (webSection != null)
				{
					webSection.ParentNode.RemoveChild(webSection);
					changed = true;
				}
			}

			if (changed)
			{
				document.Save(file);
			}
		}

		protected BaseInstaller()
		{
		}

		protected static void AddCertificate(string storeName, string pfxFile)
		{
			// Opens the named local-machine store for writing and imports the PFX file with no
			// password argument.
			Store store = new StoreClass();
			store.Open((CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE), storeName, CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE);
			store.Load(pfxFile, null, CAPICOM_KEY_STORAGE_FLAG.CAPICOM_KEY_STORAGE_DEFAULT);
		}

		protected static void RemoveCertificate(string storeName, string subjectName)
		{
			Store store = new StoreClass();
			store.Open((CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE), storeName, CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE);
			foreach (Certificate certificate in store.Certificates)
			{
				// The subject must equal the given distinguished name exactly, and every
				// certificate that matches is removed.
				if (certificate.SubjectName == subjectName)
				{
					store.Remove(certificate);
				}
			}
		}
	}
}
