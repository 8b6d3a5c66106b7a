/*
 * Reply pairing an employee ID with that employee's systems, each system listing its roles with
 * ID, name and description.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponse {
        
        public GetEmployeeRolesResponseEmployee Employee;
        
        /// <summary>
        /// Each system is written as a System element under a Systems wrapper, and null entries are
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetEmployeeRolesResponseSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponseEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponseSystemRole {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
    public class GetEmployeeRolesResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        /// <summary>
        /// Nested inside each System element as a SystemRoles wrapper with one Role element per
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public GetEmployeeRolesResponseSystemRole[] SystemRoles;
    }
}
