/*
 * Holds one listOfItemTypes. ReadFromXml deserializes XML text into ItemTypes and closes the
 * reader, and OutputXml serializes the held object into the writer, closes it and returns its
 * text.
 */
using System.IO;
using System.Xml.Serialization;
using GetItemTypesSchema;

namespace EllaVio.ExpenseReports.DAL
{
	public class ListOfItemTypesHelper : IXmlSerializationHelper 
	{
		private listOfItemTypes _types;
		
		public string OutputXml(System.IO.TextWriter writer)
		{
			XmlSerializer ser = new XmlSerializer(typeof(listOfItemTypes));
			ser.Serialize(writer,_types);
			
			// This is the XML only when the writer is a StringWriter.
			string retVal = writer.ToString();
			
			writer.Close();
			return retVal;
		}

		public void ReadFromXml(System.IO.TextReader reader)
		{
			XmlSerializer ser = new XmlSerializer(typeof(listOfItemTypes));
			ItemTypes = (listOfItemTypes)ser.Deserialize(reader);			
			reader.Close();
		}

		public listOfItemTypes ItemTypes
		{
			get
			{
				return _types;
			}
			set
			{
				_types = value;
			}
		}
	}
}
