/*
 * Converts a verifyRating to XML and back with XmlSerializer, working through the Review property.
 * ReadFromXml overwrites Review from the reader and OutputXml serializes Review into the writer;
 * both close what they are given, and OutputXml returns writer.ToString().
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class VerifyRatingHelper : IXmlSerializationHelper
	{
		private VerifyRatingSchema.verifyRating _review;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(VerifyRatingSchema.verifyRating));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(VerifyRatingSchema.verifyRating));
			Review = (VerifyRatingSchema.verifyRating) serial.Deserialize(reader);
			reader.Close();
		}

		public VerifyRatingSchema.verifyRating Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
