/*
 * Report outcome serialized by member name; reading XML accepts only Approved or Declined.
 */
namespace ExpenseReportOrchestration.XsdTypes6 {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum ReportStatusEnum {
        
        Approved,
        
        Declined,
    }
}
