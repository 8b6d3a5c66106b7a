namespace AuthorizeReportSchema
{
    using System.Xml.Serialization;
}
