using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>Operation</b> for in <see cref="UpdateEmployeeRolesConfirmationRequest.Roles"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService" )]
    public enum UpdateEmployeeRolesConfirmationRequestRoleOperation
    {
        /// <summary>
        /// Granted.
        /// </summary>
        Granted,
        /// <summary>
        /// Revoked.
        /// </summary>
        Revoked
    }
}
