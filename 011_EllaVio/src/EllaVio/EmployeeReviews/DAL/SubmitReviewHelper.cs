/*
 * Wraps XmlSerializer for submitReview. The object lives in Review; ReadFromXml fills it from a
 * reader and OutputXml writes it to a writer. Both methods close the stream passed in, and
 * OutputXml returns writer.ToString(), which is the XML when a StringWriter is used.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class SubmitReviewHelper : IXmlSerializationHelper
	{
		private SubmitReviewSchema.submitReview _review;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(SubmitReviewSchema.submitReview));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(SubmitReviewSchema.submitReview));
			Review = (SubmitReviewSchema.submitReview) serial.Deserialize(reader);
			reader.Close();
		}

		public SubmitReviewSchema.submitReview Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
