/*
 * Converts a listOfReviews between object and XML text with XmlSerializer. ReadFromXml fills
 * Reviews from a reader, and OutputXml writes Reviews to a writer and returns writer.ToString();
 * each method closes the stream it was given.
 */
using System.IO;
using System.Xml.Serialization;

namespace EllaVio.EmployeeReviews.DAL
{
	public class ListOfReviewsHelper : IXmlSerializationHelper
	{
		private listOfReviews _reviews;


		public string OutputXml(TextWriter writer)
		{
			XmlSerializer serial = new XmlSerializer(typeof(listOfReviews));
			serial.Serialize(writer, _reviews);

			string xml = writer.ToString();
			writer.Close();
			return xml;
		}

		public void ReadFromXml(TextReader reader)
		{
			XmlSerializer serial = new XmlSerializer(typeof(listOfReviews));
			Reviews = (listOfReviews) serial.Deserialize(reader);
			reader.Close();
		}

		public listOfReviews Reviews
		{
			get { return _reviews; }
			set { _reviews = value; }
		}
	}
}
