/*
 * Confirmation message reporting, for one system and employee, the per-role outcome of role
 * operations, each with its own status and failure message.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationRequest {
        
        public string SystemId;
        
        public UpdateEmployeeRolesConfirmationRequestEmployee Employee;
        
        /// <summary>
        /// Written as a Roles wrapper with one Role element per entry; null entries are left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public UpdateEmployeeRolesConfirmationRequestRole[] Roles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationRequestEmployee {
        
        public int Id;
        
        public string SystemUserName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService")]
    public class UpdateEmployeeRolesConfirmationRequestRole {
        
        public int Id;
        
        /// <summary>
        /// Carries the role's identifier as a string, alongside the integer Id above.
        /// </summary>
        public string SystemRoleId;
        
        public string Name;
        
        public UpdateEmployeeRolesConfirmationRequestRoleOperation Operation;
        
        public string Status;
        
        public string FailureMessage;
    }
}
