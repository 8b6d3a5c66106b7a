/*
 * Converts a saveReview to and from XML with XmlSerializer. Review holds the object that both
 * directions share; ReadFromXml overwrites it and closes its reader, and OutputXml serializes it,
 * closes the writer and returns the writer's text.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class SaveReviewHelper : IXmlSerializationHelper
	{
		private SaveReviewSchema.saveReview _review;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(SaveReviewSchema.saveReview));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(SaveReviewSchema.saveReview));
			Review = (SaveReviewSchema.saveReview) serial.Deserialize(reader);
			reader.Close();
		}

		public SaveReviewSchema.saveReview Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
