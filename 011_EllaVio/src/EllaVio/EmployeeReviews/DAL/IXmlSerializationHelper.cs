/*
 * Declares a contract for objects that write their state as XML text and can load state back from
 * XML text.
 */
using System.Xml.Serialization;
using System.IO;

namespace EllaVio.EmployeeReviews.DAL
{
    public interface IXmlSerializationHelper
    {
        string OutputXml(System.IO.TextWriter writer);
        void ReadFromXml(System.IO.TextReader  reader);
    }
}
