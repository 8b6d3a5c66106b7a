/*
 * Request naming, by ID, the employee whose systems and roles are asked for.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesRequest {
        
        public int ID;
    }
}
