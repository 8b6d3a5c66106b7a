namespace GetItemTypesSchema
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes", IsNullable=true)]
    public class getItemTypes
    {
    }
}
