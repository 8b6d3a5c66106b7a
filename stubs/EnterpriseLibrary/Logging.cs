// Stand-in for Enterprise Library 1.x Logging: the members the sites call. Each entry is appended
// as one line to the file that loggingconfiguration.config in the program's folder names for the
// entry's category.
using System;
using System.IO;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
	public enum Severity
	{
		Information,
		Error
	}

	public class LogEntry
	{
		public int EventId;
		public string Message;
		public string Category;
		public Severity Severity;
	}

	/// <summary>
	/// Routes entries by category: &lt;category name="..." logFile="..."/&gt; in
	/// loggingconfiguration.config names the file, relative to the program's folder. An entry of a
	/// category that is not set up, or without that config file, is not written.
	/// </summary>
	public sealed class Logger
	{
		private static readonly object writeLock = new object();

		private Logger()
		{
		}

		public static void Write(LogEntry entry)
		{
			string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "loggingconfiguration.config");
			if (!File.Exists(config))
			{
				return;
			}
			XmlDocument document = new XmlDocument();
			document.Load(config);
			XmlElement category = (XmlElement)document.SelectSingleNode(
				String.Format("/loggingConfiguration/category[@name='{0}']", entry.Category));
			if (category == null)
			{
				return;
			}
			string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, category.GetAttribute("logFile"));
			lock (writeLock)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(logFile));
				// Shared: while a site restarts, its old and new application both write.
				using (StreamWriter writer = new StreamWriter(new FileStream(logFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
					writer.Write(String.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2} {3}: {4}{5}",
						DateTime.Now, entry.Category, entry.Severity, entry.EventId, entry.Message, Environment.NewLine));
			}
		}
	}
}
