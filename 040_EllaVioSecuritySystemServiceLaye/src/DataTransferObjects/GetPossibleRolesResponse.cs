/*
 * Reply pairing an employee ID with systems, each listing the roles it offers; its shape mirrors
 * the employee-roles reply.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponse {
        
        public GetPossibleRolesResponseEmployee Employee;
        
        /// <summary>
        /// Each system is written as a System element under a Systems wrapper, and null entries are
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetPossibleRolesResponseSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponseEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponseSystemRole {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
    public class GetPossibleRolesResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        /// <summary>
        /// Nested inside each System element as a SystemRoles wrapper with one Role element per
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public GetPossibleRolesResponseSystemRole[] SystemRoles;
    }
}
