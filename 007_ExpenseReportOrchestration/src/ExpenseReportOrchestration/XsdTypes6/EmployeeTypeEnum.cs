/*
 * Two-role variant without Employee, so the XML text Employee fails to deserialize into this type.
 */
namespace ExpenseReportOrchestration.XsdTypes6 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum EmployeeTypeEnum {
        
        Manager,
        
        Accountant,
    }
}
