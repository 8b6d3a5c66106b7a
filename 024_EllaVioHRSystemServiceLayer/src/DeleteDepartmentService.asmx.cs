using System;
using System.Web.Services;
using System.Xml.Serialization;

using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;


namespace EllaVio.HRSystem.ServiceLayer
{
    // ================================================================
    /// <summary>
    /// Removes a department from the HR database.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/DeleteDepartmentService")]
    public class DeleteDepartmentService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Deletes a department.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request, contains the following input parameters:
        /// 
        /// 1. int Department.ID:
        ///  ID of the department to be deleted.
        /// </param>
        /// <returns>
        /// Whether the department was deleted.
        /// </returns>
        /// <remarks>
        /// HTTP POST request must include an XML SOAP header whose internals look like:
        /// <SOAP-ENV:Header>
        ///   <wsse:Security>
        ///     <wsse:UsernameToken>
        ///       <wsse:Username>numeric employee ID of calling user</wsse:Username>
        ///       <wsse:Password>password from database of calling user</wsse:Password>
        ///     </wsse:UsernameToken>
        ///   </wsse:Security>
        /// </SOAP-ENV:Header> 
        /// </remarks>
        [WebMethod(Description="Removes a department from the HR database.")]
        public bool DeleteDepartment([XmlElement("DepartmentDetails")] DeleteDepartmentRequest request)
        {
            // The try block covers the check, the header validation and the delete, so every
            // failure is logged before it is rethrown.
            try
            {
                Global.LogTrace("DeleteDepartmentService.DeleteDepartment");

                // Only Department.ID is read, so no deeper null checks are needed.
                if ((request == null) || (request.Department == null))
                    throw new ArgumentNullException("request");

                // Get and validate the security info in the SOAP header.
                // Don't assign it to anything since it is not used.
                Global.GetWseUserNameToken();

                //
                // Call the business layer with the ID of the department.
                //
                return DepartmentLogic.Instance.DeleteDepartment(request.Department.ID);

            }
            catch (Exception ex)
            {
                // Logged once here. The bare throw below keeps the original stack trace for the
                // SOAP fault.
                Global.LogError(ex);
                // Rethrows rather than returning false, so false only ever means the business
                // layer declined the delete.
                throw;
            }
        }
    }
}
