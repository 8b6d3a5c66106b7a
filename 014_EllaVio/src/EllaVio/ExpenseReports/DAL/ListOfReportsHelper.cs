/*
 * Serializes the listOfReports held in Reports to XML text with XmlSerializer, and reads one back
 * through ReadFromXml. DAO.GetReports fills Reports and calls OutputXml on a new StringWriter.
 */
using System.IO;
using System.Xml.Serialization;
using EllaVio.ExpenseReports.DAL;

namespace EllaVio.ExpenseReports.DAL
{
	/// <summary>
	/// The XMLHelper classes provide separation of XML serialization logic from the middleware logic.
	/// </summary>
	public class ListOfReportsHelper : IXmlSerializationHelper
	{
        #region Private data

        private listOfReports _reports;

        #endregion

        #region IXmlSerializationHelper Members

        public string OutputXml(TextWriter writer)
        {
            XmlSerializer ser = new XmlSerializer(typeof(listOfReports));
            ser.Serialize(writer, _reports);
            string ret_val = writer.ToString();
            // Both methods close the writer or reader they receive, so each one serves a single
            // call.
            writer.Close();
            return ret_val;
        }

        public void ReadFromXml(TextReader reader)
        {
            XmlSerializer ser = new XmlSerializer(typeof(listOfReports));
            Reports = (listOfReports)ser.Deserialize(reader); 
            reader.Close();
        }

        #endregion

        #region Public properties

        public listOfReports Reports
        {
            get { return _reports; }
            set { _reports = value; }
        }
        #endregion
   }
}
