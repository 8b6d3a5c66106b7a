/*
 * Round-trips a processReview through XML with XmlSerializer, and keeps the current object in
 * Review for both directions.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class ProcessReviewHelper : IXmlSerializationHelper
	{
		private ProcessReviewSchema.processReview _review;


		/// <summary>
		/// The result is the XML only when writer is a StringWriter, whose ToString returns its
		/// buffer; the writer is then closed, so the caller cannot write to it again.
		/// </summary>
		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(ProcessReviewSchema.processReview));
			serial.Serialize(writer, _review);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(ProcessReviewSchema.processReview));
			Review = (ProcessReviewSchema.processReview) serial.Deserialize(reader);
			reader.Close();
		}

		public ProcessReviewSchema.processReview Review
		{
			get { return _review; }
			set { _review = value; }
		}
	}
}
