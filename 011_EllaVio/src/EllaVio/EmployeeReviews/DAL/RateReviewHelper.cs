/*
 * Serializes and deserializes a rateReview with XmlSerializer and holds the message in Review.
 * ReadFromXml replaces Review and closes the reader; OutputXml writes the current Review, closes
 * the writer and returns its text.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class RateReviewHelper : IXmlSerializationHelper
	{
		private RateReviewSchema.rateReview _review;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(RateReviewSchema.rateReview));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(RateReviewSchema.rateReview));
			Review = (RateReviewSchema.rateReview) serial.Deserialize(reader);
			reader.Close();
		}

		public RateReviewSchema.rateReview Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
