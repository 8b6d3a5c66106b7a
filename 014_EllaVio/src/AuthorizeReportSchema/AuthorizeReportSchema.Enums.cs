namespace AuthorizeReportSchema
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum EmployeeTypeEnum
    {
        
        /// <remarks/>
        Manager,
        
        /// <remarks/>
        Accountant,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum ReportStatusEnum
    {
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        Declined,
    }
}
