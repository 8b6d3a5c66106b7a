/*
 * Holds a singleReport in Report and serializes it to XML text, or reads one back, with
 * XmlSerializer. DAO.GetReportFromDB fills Report from the database and calls OutputXml with a new
 * StringWriter.
 */
using System.IO;
using System.Xml.Serialization;
using GetReportSchema;

namespace EllaVio.ExpenseReports.DAL
{
	/// <summary>
	/// The XMLHelper classes provide separation of XML serialization logic from the middleware logic.
	/// </summary>
	public class SingleReportHelper : IXmlSerializationHelper
	{        
        #region Private data
        
        private GetReportSchema.singleReport _report;

        #endregion

        #region IXmlSerializationHelper Members

        public string OutputXml(TextWriter writer)
        {
            XmlSerializer ser = new XmlSerializer(typeof(singleReport));
            // Null members, and fields whose Specified flag is false, are left out, so optional
            // dates and amounts appear only when set.
            ser.Serialize(writer, _report);
            string serializedXml = ((TextWriter)writer).ToString();
            writer.Close();
            return serializedXml;
        }

        public void ReadFromXml(TextReader reader)
        {
            XmlSerializer ser = new XmlSerializer(typeof(singleReport));
            this.Report = (singleReport)ser.Deserialize(reader); 
            reader.Close();
        }

        #endregion

        #region Public properties

        public singleReport Report
        {
            get { return _report; }
            set { _report = value; }
        }
        #endregion
	}
}
