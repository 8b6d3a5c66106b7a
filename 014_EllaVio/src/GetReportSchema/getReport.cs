namespace GetReportSchema
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem.getReport")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.HRSystem.getReport", IsNullable=true)]
    public class getReport
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
    }
}
