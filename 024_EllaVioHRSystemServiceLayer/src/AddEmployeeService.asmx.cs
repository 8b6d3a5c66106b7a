using System;

using Microsoft.Web.Services2.Security.Tokens;


using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;



namespace EllaVio.HRSystem.ServiceLayer
{
    // ================================================================
    /// <summary>
    /// Adds an employee into the HR database.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Adds an employee.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request. Contains the following input parameters.
        /// 
        /// 1. int Employee.Department.ID
        ///  ID of the department where the employee will work.  Required.
        ///  
        /// 2. int Employee.Title.ID
        ///  ID of the employee's job title, specified by HR.  Required.
        ///  
        /// 3. int Employee.Manager.ID
        ///  ID of the employee's manager.
        ///  Use zero for the CEO, who would have no manager.
        ///  
        /// 4. string Employee.FirstName
        ///  Employee's first name.
        ///  
        /// 5. string Employee.MiddleName
        ///  Employee's middle name or initial. Optional.
        ///  
        /// 6. string Employee.LastName
        ///  Employee's last name.
        ///  
        /// 7. string Employee.SSN
        ///  Employee's social security number.
        ///  In the form ###-##-#### - dashes required.
        ///  
        /// 8. date Employee.DateOfBirth.
        ///  Employee's date of birth, in ISO format: 'YYYY-MM-DD'.
        ///  
        /// 9. string Employee.StreetAddress1
        ///  First line of employee's home street address.
        ///  
        /// 10. string Employee.StreetAddress2
        ///  Second line of employee's home street address.  Optional.
        ///  
        /// 11. string Employee.City
        ///  Employee's home city.
        ///  
        /// 12. string Employee.State
        ///  Employee's home state.
        ///  
        /// 13. string Employee.Zip
        ///  Employee's home zip code.
        ///  Should be 5 characters long for U.S.
        ///  
        /// 14. string Employee.Country
        ///  Employee's country of residence.
        /// 
        /// 15. string Employee.Email
        ///  Employee's business email address.
        ///  
        /// 16. string Employee.BusinessPhone
        ///  Employee's work telephone number. (##)###-####
        ///  
        /// 17. string Employee.HomePhone
        ///  Employee's home telephone number (##)###-####
        ///  
        /// 18. string Employee.MobilePhone
        ///  Employee's cell phone number (##)###-####
        ///  
        /// 19. DateTime Employee.DateOfJoining
        ///  Starting day of employee at EllaVio, in ISO format: 'YYYY-MM-DD'.
        /// 
        /// 20. EmployeeSystems (optional)
        /// 20.1 int EmployeeSystems.ID
        ///  ID belonging to the system to be assigned to this employee.
        ///  
        /// 20.2 int EmployeeSystems.Operation
        ///  Zero indicates add, any other value indicates remove.
        /// </param>
        /// <returns>
        /// 1. int Employee.ID: ID of the newly created employee.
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
        [System.Web.Services.WebMethod(Description="Adds an employee to the HR database.")]
        [return: System.Xml.Serialization.XmlElement("Employee")]
        public AddEmployeeResponse AddEmployee([System.Xml.Serialization.XmlElement("EmployeeDetails")] AddEmployeeRequest request)
        {
            // The try block covers the argument check, the header parsing and both business calls,
            // so any failure is logged and then rethrown.
            try
            {
                Global.LogTrace("AddEmployeeService.AddEmployee");
                
                // Department, Title and Manager are all dereferenced for their IDs. Manager must
                // be present even for an employee with no manager, whose ID is sent as 0.
                // EmployeeSystems is optional and is checked later.
                if ((request == null) || (request.Employee == null)
                    || (request.Employee.Department == null)
                    || (request.Employee.Manager == null)
                    || (request.Employee.Title == null)
                    )
                    throw new ArgumentNullException("request");

                //
                // Get the security info in the SOAP header and convert
                // the info into the types needed for the business logic.
                // 
                UsernameToken wseUserNameToken = Global.GetWseUserNameToken();
                // The username must be a decimal employee ID. A non-numeric or out-of-range value
                // throws here, before anything is written, so a malformed header never leaves a
                // half-finished add.
                int securityEmployeeID = Int32.Parse(wseUserNameToken.Username);
                // The password is kept only to pass on to the message broker call below.
                string securityPassword = wseUserNameToken.Password;


                //
                // Convert DTO to employee business object and call the business layer
                //
                Employee emp = DisassembleRequest(request);
                // The database insert happens before the broker call. If the broker call throws,
                // the employee stays added, but the caller gets a fault instead of the new ID.
                int employeeID = EmployeeLogic.Instance.AddEmployee(emp);


                //
                // Fill in the new employee ID on the employee business object -
                // the employee ID column is not writeable until now.
                // 
                emp.EmployeeID = employeeID;


                //
                // Call the message broker to send the new employee info to the web beans
                // 
                HRChangeLogic.Instance.InvokeMessageBroker(emp, EmployeeOperation.Add,
                    securityEmployeeID, securityPassword);


                //
                // Convert the new ID to a web service response DTO
                //
                return AssembleResponse(employeeID);
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown with the original stack trace intact.
                Global.LogError(ex);
                throw;
            }
	    }

        /// <summary>
        /// Maps the request DTO to the model object. System assignments are applied after
        /// construction because they are optional and repeatable.
        /// </summary>
        private static EllaVio.HRSystem.ModelLayer.Employee DisassembleRequest(AddEmployeeRequest request)
        {
            // Positional constructor: Department, Title and Manager IDs come first, in that order.
            // They are all ints, so swapping two of them compiles silently.
            Employee emp = new Employee(
                request.Employee.Department.ID,
                request.Employee.Title.ID,
                request.Employee.Manager.ID,
                request.Employee.FirstName,
                request.Employee.MiddleName,
                request.Employee.LastName,
                request.Employee.SSN,
                request.Employee.DateOfBirth,
                request.Employee.StreetAddress1,
                request.Employee.StreetAddress2,
                request.Employee.City,
                request.Employee.State,
                request.Employee.Zip,
                request.Employee.Country,
                request.Employee.Email,
                request.Employee.BusinessPhone,
                request.Employee.HomePhone,
                request.Employee.MobilePhone,
                request.Employee.DateOfJoining
                );

            // A null list and an empty list both mean the employee gets no system changes.
            if ((request.Employee.EmployeeSystems == null) || (request.Employee.EmployeeSystems.Length == 0))
                return emp;

            // Systems are applied in request order. Duplicates are passed on one by one,
            // unchanged.
            foreach (AddEmployeeRequestEmployeeEmployeeSystem sys in request.Employee.EmployeeSystems)
            {
                // Only the Add value maps to Add; every other operation value maps to Remove.
                emp.AddEmployeeSystem(sys.id,
                    sys.Operation == AddEmployeeRequestEmployeeEmployeeSystemOperation.Add
                    ? EmployeeSystemOperation.Add : EmployeeSystemOperation.Remove);
            }

            return emp;
        }


        /// <summary>
        /// Wraps the new employee ID in the response DTO.
        /// </summary>
        private static AddEmployeeResponse AssembleResponse(int employeeID)
        {
            AddEmployeeResponse response = new AddEmployeeResponse();
            response.ID = employeeID;
            return response;
        }
	}
}
