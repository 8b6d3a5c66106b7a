/*
 * Turns saveReport XML into an object and back with XmlSerializer: ReadFromXml sets Report, and
 * OutputXml serializes it. DAO.SaveReportToDB reads its request through this class before building
 * the procedure parameters.
 */
using System.IO;
using System.Xml.Serialization;
using SaveReportSchema;

namespace EllaVio.ExpenseReports.DAL
{
	/// <summary>
	/// The XMLHelper classes provide separation of XML serialization logic from the middleware logic.
	/// </summary>
	public class SaveReportHelper : IXmlSerializationHelper
	{
        #region Private data

        private SaveReportSchema.saveReport _report;

        #endregion
 
        #region IXmlSerializationHelper Members

        public string OutputXml(TextWriter writer)
        {
            XmlSerializer ser = new XmlSerializer(typeof(saveReport));
            ser.Serialize(writer, _report);
            string serializedXml = ((TextWriter)writer).ToString();
            writer.Close();
            return serializedXml;
        }

        public void ReadFromXml(TextReader reader)
        {
            // If the root element does not match saveReport's XML root, Deserialize throws
            // InvalidOperationException and Report keeps its old value.
            XmlSerializer ser = new XmlSerializer(typeof(saveReport));
            this.Report = (saveReport)ser.Deserialize(reader);          
            reader.Close();
        }

        #endregion

        #region Public properties

        public saveReport Report
        {
            get { return _report; }
            set { _report = value; }
        }

        #endregion
    }
}
