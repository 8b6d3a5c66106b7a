/*
 * Moves a verifyCriteriaDecision between XML and an object with XmlSerializer and keeps it in
 * Message. ReadFromXml replaces Message and closes the reader; OutputXml writes Message, closes
 * the writer and returns its ToString, which is the XML for a StringWriter.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class VerifyCriteriaDecisionHelper : IXmlSerializationHelper
	{
		private verifyCriteriaDecision _message;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(verifyCriteriaDecision));
			serial.Serialize(writer, _message);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(verifyCriteriaDecision));
			Message = (verifyCriteriaDecision) serial.Deserialize(reader);
			reader.Close();
		}

		public verifyCriteriaDecision Message
		{
			get { return _message; }
			set { _message = value; }
		}
	}
}
