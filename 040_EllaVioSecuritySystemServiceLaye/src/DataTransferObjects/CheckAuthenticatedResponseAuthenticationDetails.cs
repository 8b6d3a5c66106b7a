using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>AuthenticationDetails</b> for in <see cref="CheckAuthenticatedResponse"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/CheckAuthenticatedService" )]
    public enum CheckAuthenticatedResponseAuthenticationDetails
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
