/*
 * Holds one reportConfirmation with an ID and a Title. ReadFromXml fills Confirmation from XML
 * text, and OutputXml writes out whatever object is held at that moment.
 */
using System.IO;
using System.Xml.Serialization;
using ReportConfirmationSchema;

namespace EllaVio.ExpenseReports.DAL
{
	public class ReportConfirmationHelper : IXmlSerializationHelper 
	{
		private reportConfirmation _confirmation;
		
		public string OutputXml(System.IO.TextWriter writer)
		{
			XmlSerializer ser = new XmlSerializer(typeof(reportConfirmation));
			ser.Serialize(writer,_confirmation);
			
			string retVal = writer.ToString();
			
			// The writer is closed once its text is taken, so callers cannot keep writing to it.
			writer.Close();
			return retVal;
		}

		public void ReadFromXml(System.IO.TextReader reader)
		{
			XmlSerializer ser = new XmlSerializer(typeof(reportConfirmation));
			Confirmation = (reportConfirmation)ser.Deserialize(reader);			
			reader.Close();
		}

		public reportConfirmation Confirmation
		{
			get
			{
				return _confirmation;
			}
			set
			{
				_confirmation = value;
			}
		}
	}
}
