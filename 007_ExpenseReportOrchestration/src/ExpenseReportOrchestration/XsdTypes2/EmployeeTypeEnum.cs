/*
 * Employee roles for XML serialization, written and read by member name in the HR schema
 * namespace.
 */
namespace ExpenseReportOrchestration.XsdTypes2 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public enum EmployeeTypeEnum {
        
        Employee,
        
        Manager,
        
        Accountant,
    }
}
