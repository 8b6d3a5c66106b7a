using System.Xml.Serialization;
using System.Xml.Schema;

namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects
{
    /// <summary>
    /// Represents the <b>Operation</b> for in <see cref="EmployeeChangeRequest"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/EmployeeChangeService" )]
    public enum EmployeeChangeRequestOperation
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
    /// <summary>
    /// Represents the <b>Operation</b> for in <see cref="EmployeeChangeRequest.SystemsToUpdate"/>.
    /// </summary>
    [XmlTypeAttribute( Namespace = "http://EllaVio.com/SecuritySystem/EmployeeChangeService" )]
    public enum EmployeeChangeRequestSystemOperation
    {
        /// <summary>
        /// Add.
        /// </summary>
        Add,
        /// <summary>
        /// Remove.
        /// </summary>
        Remove
    }
}
