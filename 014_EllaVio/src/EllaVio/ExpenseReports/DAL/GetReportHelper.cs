/*
 * Converts between getReport objects and XML text with XmlSerializer. ReadFromXml fills Report
 * from a reader, and OutputXml writes Report to a writer and returns the writer's text.
 * DAO.GetReportFromDB uses the reading side to get the requested report ID.
 */
using System.IO;
using System.Xml.Serialization;
using EllaVio.ExpenseReports.DAL;
using GetReportSchema;

namespace EllaVio.ExpenseReports.DAL
{
	/// <summary>
	/// The XMLHelper classes provide separation of XML serialization logic from the middleware logic.
	/// </summary>
	public class GetReportHelper : IXmlSerializationHelper
	{
        #region Private data
        
        private GetReportSchema.getReport _report;

        #endregion

        #region IXmlSerializationHelper Members

        public string OutputXml(TextWriter writer)
        {
            XmlSerializer ser = new XmlSerializer(typeof(getReport));
            ser.Serialize(writer, _report);
            // ToString on a StringWriter returns what was written; another TextWriter would return
            // only its type name, so callers pass a StringWriter.
            string serializedXml = ((TextWriter)writer).ToString();
            writer.Close();
            return serializedXml;
        }

        public void ReadFromXml(TextReader reader)
        {
            XmlSerializer ser = new XmlSerializer(typeof(getReport));
            this.Report = (getReport)ser.Deserialize(reader); 
            reader.Close();
        }

        #endregion

        #region Public properties

        public getReport Report
        {
            get { return _report; }
            set { _report = value; }
        }
        #endregion
   }
}
