/*
 * Request shapes for deleting a department: an outer wrapper holds one nested department element,
 * and that element's only content is an integer ID. Both types serialize in the delete-department
 * service's XML namespace.
 */
namespace EllaVio.HRApplication.BusinessLayer.DeleteDepartmentProxy {
    using Microsoft.Web.Services2;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The DepartmentDetails of DeleteDepartment: the department to delete.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteDepartmentService")]
    public class DeleteDepartmentRequest {
        
        public DeleteDepartmentRequestDepartment Department;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteDepartmentService")]
    public class DeleteDepartmentRequestDepartment {
        
        /// <summary>
        /// An int, so an ID that is never set is sent as 0.
        /// </summary>
        public int ID;
    }
}
