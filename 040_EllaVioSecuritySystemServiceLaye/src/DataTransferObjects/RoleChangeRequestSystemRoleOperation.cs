using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>Operation</b> for in <see cref="RoleChangeRequest.SystemRoles"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/RoleChangeService" )]
    public enum RoleChangeRequestSystemRoleOperation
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
