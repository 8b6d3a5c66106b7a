/*
 * Request naming, by ID, the employee whose systems are asked for.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsRequest {
        
        public int ID;
    }
}
