/*
 * Holds one authorizeReport. ReadFromXml deserializes XML text into Report, and OutputXml
 * serializes whatever object Report holds at that moment.
 */
using System.IO;
using System.Xml.Serialization;
using AuthorizeReportSchema;

namespace EllaVio.ExpenseReports.DAL
{
	public class AuthorizeReportHelper : IXmlSerializationHelper 
	{
		private authorizeReport _report;
		
		public string OutputXml(System.IO.TextWriter writer)
		{
			XmlSerializer ser = new XmlSerializer(typeof(authorizeReport));
			ser.Serialize(writer,_report);
			
			// The returned string is the XML only when the writer is a StringWriter, whose
			// ToString returns its buffered text.
			string retVal = writer.ToString();
			
			// The caller's writer is closed here, so it cannot be written to afterwards.
			writer.Close();
			return retVal;
		}

		public void ReadFromXml(System.IO.TextReader reader)
		{
			XmlSerializer ser = new XmlSerializer(typeof(authorizeReport));
			Report = (authorizeReport )ser.Deserialize(reader);			
			reader.Close();
		}

		public authorizeReport Report
		{
			get
			{
				return _report;
			}
			set
			{
				_report = value;
			}
		}
	}
}
