/*
 * Carries a reviewConfirmation to and from XML. ReadFromXml deserializes the reader into Message
 * and closes it; OutputXml serializes Message into the writer it is given, closes it and returns
 * writer.ToString(), which is the XML only for a StringWriter.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class ReviewConfirmationHelper : IXmlSerializationHelper
	{
		private reviewConfirmation _message;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(reviewConfirmation));
			serial.Serialize(writer, _message);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(reviewConfirmation));
			Message = (reviewConfirmation) serial.Deserialize(reader);
			reader.Close();
		}

		public reviewConfirmation Message
		{
			get { return _message; }
			set { _message = value; }
		}
	}
}
