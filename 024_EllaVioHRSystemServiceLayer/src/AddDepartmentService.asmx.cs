using System;

using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;



namespace EllaVio.HRSystem.ServiceLayer
{
    // ================================================================
    /// <summary>
    /// Adds a department to the HR database.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Adds a department.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request. Contains the following input parameters.
        /// 1. int Department.ParentDepartment.ID:
        ///   ID of the parent department. Initialize this to 0 for departments which do not have parents.
        ///   
        /// 2. int Department.Manager.ID
        ///   ID of the employee who is responsible for managing this department.
        ///   
        /// 3. int Department.Contact.ID
        ///   ID of the employee who acts as a contact person for the department.  The contact
        ///   employee and the manager employee might be the same person.
        ///   
        /// 4. string Department.Name
        ///   Descriptive name of the department, for example "Data Center."
        ///   May not be longer than 255 characters.
        ///   
        /// 5. string Department.CostCenter
        ///   Cost center code, for accounting purposes.
        ///   
        /// 6.. string Department.Description
        ///   Textual description of the department.
        ///   
        /// 7. string Department.StreetAddress1 (optional)
        ///   First line of department headquarters street address.
        ///   May not be longer than 255 characters.
        ///   
        /// 8. string Department.StreetAddress2 (optional)
        ///   Second line of department headquarters street address.
        ///   May not be longer than 255 characters.
        ///   
        /// 9. string Department.City (optional)
        ///   Headquarters city.
        ///   May not be longer than 255 characters.
        ///   
        /// 10. string Department.State (optional)
        ///   Headquarters state.
        ///   May not be longer than 22 characters - exactly 2 if country is U.S.
        ///   
        /// 11. string Department.Zip (optional)
        ///   Headquarters zip or postal code.
        ///   Should be 5 characters long for U.S.
        ///   
        /// 12. string Department.Country (optional)
        ///   Headquarters country.
        ///   May be empty or maximum of 50 characters long.
        ///   "USA" is more correct from a globalization standpoint than "U.S.A." etc.
        /// </param>
        /// <returns>
        /// 1. int DepartmentDetails.ID: ID of the newly added department, for use in
        ///    subsequent calls to identify the department.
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
        [System.Web.Services.WebMethod(Description = "Adds a department to the HR database.")]
        [return: System.Xml.Serialization.XmlElement("DepartmentDetails")]
        public AddDepartmentResponse AddDepartment([System.Xml.Serialization.XmlElement("DepartmentDetails")] AddDepartmentRequest request)
        {
            // The try block covers the argument check and the header check as well, so every
            // failure is logged before it reaches the SOAP caller.
            try
            {
                Global.LogTrace("AddDepartmentService.AddDepartment");
                
                // DisassembleRequest reads an ID from each of these nested elements, so all must
                // be present. A missing one is reported as a null "request" rather than as a
                // NullReferenceException. ParentDepartment is still required for a top-level
                // department; that case is sent with ID 0, not by leaving the element out.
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
                // Only the ID returned here goes back to the caller. Nothing else from the stored
                // department is echoed back.
                int dept_id = DepartmentLogic.Instance.AddDepartment(dept);

                //
                // Convert the new ID to a web service response DTO
                //
                return AssembleResponse(dept_id);
            }
            catch (Exception ex)
            {
                // Logging happens here and nowhere else in this method, so each failure is logged
                // once.
                Global.LogError(ex);
                // A bare throw keeps the original stack trace. Writing "throw ex" would reset it
                // to this line.
                throw;
            }
	    }

        /// <summary>
        /// Precondition: the caller has already checked Contact, Manager and ParentDepartment for
        /// null. Only Department is checked again here, so calling this from elsewhere without that
        /// check can end in a NullReferenceException.
        /// </summary>
        private static Department DisassembleRequest(AddDepartmentRequest request)
        {
            if (request.Department == null)
                throw new ArgumentNullException("request.Department");

            // The arguments are positional and the first three are all ints (parent, manager,
            // contact). Swapping two of them still compiles and stores the wrong relationships.
            return new Department(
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

        /// <summary>
        /// Wraps the new department ID in the response DTO.
        /// </summary>
        private static AddDepartmentResponse AssembleResponse(int deptID)
        {
            AddDepartmentResponse response = new AddDepartmentResponse();
            response.ID = deptID;
            return response;
        }
    }
}
