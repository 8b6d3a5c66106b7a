using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>Operation</b> for in <see cref="UpdateEmployeeConfirmationRequest"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService" )]
    public enum UpdateEmployeeConfirmationRequestOperation
    {
        /// <summary>
        /// Added.
        /// </summary>
        Added,
        /// <summary>
        /// Updated.
        /// </summary>
        Updated,
        /// <summary>
        /// Deleted.
        /// </summary>
        Deleted
    }
}
