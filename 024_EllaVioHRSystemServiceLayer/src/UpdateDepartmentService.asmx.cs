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
    /// Updates a department in the HR database.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace = "http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Updates a department.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request. Contains the following input parameters.
        /// 1. int Department.ID
        ///   ID belonging to the department to be updated.
        ///   
        /// 2. int Department.ParentDepartment.ID:
        ///   ID of the parent department. Initialize this to 0 for departments which do not have parents.
        ///   
        /// 3. int Department.Manager.ID
        ///   ID of the employee who is responsible for managing this department.
        ///   
        /// 4. int Department.Contact.ID
        ///   ID of the employee who acts as a contact person for the department.  The contact
        ///   employee and the manager employee might be the same person.
        ///   
        /// 5. string Department.Name
        ///   Descriptive name of the department, for example "Data Center."
        ///   May not be longer than 255 characters.
        ///   
        /// 6. string Department.CostCenter
        ///   Cost center code, for accounting purposes.
        ///   
        /// 7. string Department.Description
        ///   Textual description of the department.
        ///   
        /// 8. string Department.StreetAddress1 (optional)
        ///   First line of department headquarters street address.
        ///   May not be longer than 255 characters.
        ///   
        /// 9. string Department.StreetAddress2 (optional)
        ///   Second line of department headquarters street address.
        ///   May not be longer than 255 characters.
        ///   
        /// 10. string Department.City (optional)
        ///   Headquarters city.
        ///   May not be longer than 255 characters.
        ///   
        /// 11. string Department.State (optional)
        ///   Headquarters state.
        ///   May not be longer than 22 characters - exactly 2 if country is U.S.
        ///   
        /// 12. string Department.Zip (optional)
        ///   Headquarters zip or postal code.
        ///   Should be 5 characters long for U.S.
        ///   
        /// 13. string Department.Country (optional)
        ///   Headquarters country.
        ///   May be empty or maximum of 50 characters long.
        ///   "USA" is more correct from a globalization standpoint than "U.S.A." etc.
        /// </param>
        /// <returns>
        /// No return value.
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
        [WebMethod(Description = "Updates a department in the HR database.")]
        public void UpdateDepartment([XmlElement("DepartmentDetails")] UpdateDepartmentRequest request)
        {
            // The try block covers the check, the header validation and the update.
            try
            {
                // Trace entry only; failures are logged in the catch below.
                Global.LogTrace("UpdateDepartmentService.UpdateDepartment");
                
                // The same nested elements as AddDepartment are required, because
                // DisassembleRequest reads an ID from each. A department with no parent sends
                // ParentDepartment with ID 0.
                if ((request == null) || (request.Department == null)
                    || (request.Department.Contact == null)
                    || (request.Department.Manager == null)
                    || (request.Department.ParentDepartment == null)
                    )
                    throw new ArgumentNullException("request");

                // Get and validate the security info in the SOAP header.
                // Don't assign it to anything since it is not used.
                Global.GetWseUserNameToken();

                //
                // Convert DTO to a department business object and call the business layer
                //
                Department dept = DisassembleRequest(request);
                // Nothing is returned. The only sign of success is that no SOAP fault comes back.
                DepartmentLogic.Instance.UpdateDepartment(dept);
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown with the original stack trace.
                Global.LogError(ex);
                // A bare throw preserves the stack from the business layer.
                throw;
            }
        }

        /// <summary>
        /// Precondition: Contact, Manager and ParentDepartment have already been checked by the
        /// caller. Only Department is checked again here.
        /// </summary>
        private static Department DisassembleRequest(UpdateDepartmentRequest request)
        {
            if (request.Department == null)
                throw new ArgumentNullException("request.Department");

            // This overload takes the department's own ID first, followed by parent, manager and
            // contact. All four are ints and positional, so a swap compiles silently and updates
            // the wrong fields.
            return new Department(
                request.Department.ID,
                request.Department.ParentDepartment.ID,
                request.Department.Manager.ID,
                request.Department.Contact.ID,
                request.Department.Name,
                request.Department.CostCenter,
                request.Department.Description,
                request.Department.StreetAddress1,
                request.Department.StreetAddress2,
                request.Department.City,
                request.Department.State,
                request.Department.Zip,
                request.Department.Country
                );
        }
    }
}
