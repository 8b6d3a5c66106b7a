using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>AuthorizationDetails</b> for in <see cref="CheckAuthorizationResponse"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/CheckAuthorizationService" )]
    public enum CheckAuthorizationResponseAuthorizationDetails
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
