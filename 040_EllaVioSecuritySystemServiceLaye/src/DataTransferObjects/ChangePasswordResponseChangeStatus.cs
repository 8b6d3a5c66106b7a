using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>ChangeStatus</b> for in <see cref="ChangePasswordResponse"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/ChangePasswordService" )]
    public enum ChangePasswordResponseChangeStatus
    {
        /// <summary>
        /// Success.
        /// </summary>
        Success,
        /// <summary>
        /// Failure.
        /// </summary>
        Failure
    }
}
