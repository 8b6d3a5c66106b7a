/*
 * Keeps a singleReview in Review and moves it to and from XML with XmlSerializer. ReadFromXml
 * replaces Review from the reader and OutputXml writes Review out; each closes the reader or
 * writer it was handed, and OutputXml returns writer.ToString().
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class SingleReviewHelper : IXmlSerializationHelper
	{
		private SingleReviewSchema.singleReview _review;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(SingleReviewSchema.singleReview));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(SingleReviewSchema.singleReview));
			Review = (SingleReviewSchema.singleReview) serial.Deserialize(reader);
			reader.Close();
		}

		public SingleReviewSchema.singleReview Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
