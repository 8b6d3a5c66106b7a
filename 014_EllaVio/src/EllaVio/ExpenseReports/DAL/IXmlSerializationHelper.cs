using System.IO;

namespace EllaVio.ExpenseReports.DAL
{
	/// <summary>
	/// Interface to allow outputting xml to a writer and reading data from a reader.
	/// </summary>
	public interface IXmlSerializationHelper
	{
		/// <summary>
		/// This method outputs the current object 
		/// in the specific xml schema to a TextWriter.
		/// </summary>
		/// <returns>An string that is equalivant to the xml schema that was written to the writer</returns>
		string OutputXml(TextWriter writer);

		/// <summary>
		/// This method instantiates an xml serialization
		/// object from the reader's data.
		/// </summary>
		/// <param name="reader">The reader to read from.</param>
		void ReadFromXml(TextReader reader);
	}
}
