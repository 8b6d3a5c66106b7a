/*
 * Lists the three employee kinds (Employee, Manager, HR) that are serialized in the HRSystem XML
 * namespace.
 */
namespace EmployeeReviews.XsdTypes2 {
    using Microsoft.BizTalk.WebServices.ServerProxy;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    public enum EmployeeTypeEnum {
        
        Employee,
        
        Manager,
        
        HR,
    }
}
