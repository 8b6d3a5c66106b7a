/*
 * Serializes a verifyCriteria held in Review with XmlSerializer and reads one back. Each call
 * builds a new serializer for the type and closes the reader or writer given to it; OutputXml
 * returns writer.ToString(), which is the XML text when the writer is a StringWriter.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class VerifyCriteriaHelper : IXmlSerializationHelper
	{
		private VerifyCriteriaSchema.verifyCriteria _review;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(VerifyCriteriaSchema.verifyCriteria));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(VerifyCriteriaSchema.verifyCriteria));
			Review = (VerifyCriteriaSchema.verifyCriteria) serial.Deserialize(reader);
			reader.Close();
		}

		public VerifyCriteriaSchema.verifyCriteria Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
