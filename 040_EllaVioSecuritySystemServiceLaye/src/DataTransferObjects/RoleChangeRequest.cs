/*
 * Request that changes one employee's roles, grouped by system. Each role entry carries its own
 * operation, so one message can mix changes across several systems.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequest {
        
        public int EmployeeID;
        
        /// <summary>
        /// Written as a Systems wrapper of System elements, each holding a SystemRoles wrapper of
        /// Role elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public RoleChangeRequestSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequestSystem {
        
        public int ID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public RoleChangeRequestSystemRole[] SystemRoles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
    public class RoleChangeRequestSystemRole {
        
        public int ID;
        
        /// <summary>
        /// Applies to this role alone within its system.
        /// </summary>
        public RoleChangeRequestSystemRoleOperation Operation;
    }
}
