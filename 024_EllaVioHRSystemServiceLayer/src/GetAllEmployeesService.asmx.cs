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
    /// Returns all employees in the HR database.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Returns a list of all employees in the HR database.
        /// </summary>
        /// <returns>
        /// 
        /// 1. For each employee in the matching list:
        /// 
        /// 1.1 int FindResultDetails.Employees.ID: ID of the employee.
        /// 
        /// 1.2 string FindResultDetails.Employees.FirstName: First name of the employee.
        /// 
        /// 1.3 string FindResultDetails.Employees.LastName: Last name of the employee.
        /// 
        /// 1.4 string FindResultDetails.Employees.Email: Email address of the employee (generally company-sponsored).
        /// 
        /// 1.5 date FindResultDetails.Employees.DateOfBirth
        ///  Employee's date of birth, in ISO format: 'YYYY-MM-DD'.
        /// 
        /// 1.6 string FindResultDetails.Employees.Phone: Business phone of the employee. (##)###-####
        /// 
        /// 1.8 Manager
        /// 1.8.1 FindResultDetails.Employees.Manager null if none where found
        /// 
        /// 1.8.2 int FindResultDetails.Employees.Manager.ID: ID of the employee's manager.
        /// 
        /// 1.8.3 string FindResultDetails.Employees.Manager.LastName: last name of the employee's manager.
        /// 
        /// 1.8.4 string FindResultDetails.Employees.Manager.FirstName: first name of the employee's manager.
        /// 
        /// 1.9 Department
        /// 1.9.1 FindResultDetails.Employees.Department null if none where found
        /// 
        /// 1.9.2 int FindResultDetails.Employees.Department.ID: ID of the employee's department.
        /// 
        /// 1.9.3 string FindResultDetails.Employees.Department.Name: name of the employee's department.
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
        [WebMethod(Description="Returns all employees in the HR database.")]
        [return: XmlElement("FindResultDetails")]
        public GetAllEmployeesResponse GetAllEmployees()
        {
            // The try block covers the fetch and the per-employee lookups made during assembly.
            try
            {
                Global.LogTrace("GetAllEmployeesService.GetAllEmployees");

                // This method takes no request, so the whole table is returned with no filter.
                EmployeeCollection employees = EmployeeLogic.Instance.GetAllEmployees();
                return AssembleResponse(employees);
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown, so a failing lookup for any single employee
                // fails the whole call.
                Global.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Employees is never null. A null or empty collection yields a zero-length array, unlike
        /// FindEmployee, which leaves its list null.
        /// </summary>
        private static GetAllEmployeesResponse AssembleResponse(EmployeeCollection employees)
        {
            GetAllEmployeesResponse response = new GetAllEmployeesResponse();

            //
            // If there are no employees, create an empty response and return it.
            // 
            if ((employees == null) || (employees.Count == 0))
                response.Employees = new GetAllEmployeesResponseEmployees[0];

            //
            // Otherwise, create a response like this:
            // 
            else
            {
                // The array is sized from Count up front, so the collection must not change size
                // while the loop runs.
                response.Employees = new GetAllEmployeesResponseEmployees[employees.Count];




                for (int i = 0; i < employees.Count; i++)
                {
                    response.Employees[i] = new GetAllEmployeesResponseEmployees();
                    response.Employees[i].ID = employees[i].EmployeeID;
                    response.Employees[i].FirstName = employees[i].FirstName;
                    response.Employees[i].LastName = employees[i].LastName;
                    response.Employees[i].Email = employees[i].Email;
                    // The date of birth is copied as it stands, with no formatting applied here.
                    response.Employees[i].DateOfBirth = employees[i].DateOfBirth;
                    response.Employees[i].Phone = employees[i].BusinessPhone;

                    // Each employee costs two extra lookups, so n employees make 2n calls; 500
                    // employees means 1000 calls on top of the initial fetch.
                    Employee manager =
                        EmployeeLogic.Instance.GetEmployee(employees[i].ManagerID);

                    Department department =
                        DepartmentLogic.Instance.GetDepartment(employees[i].DeptID);


                    // A missing manager, for example when the manager ID is 0, becomes a null
                    // Manager element rather than an error.
                    if (manager == null)
                        response.Employees[i].Manager = null;
                    else
                    {
                        response.Employees[i].Manager = new GetAllEmployeesResponseEmployeesManager();
                        response.Employees[i].Manager.ID = manager.EmployeeID;
                        response.Employees[i].Manager.LastName = manager.LastName;
                        response.Employees[i].Manager.FirstName = manager.FirstName;
                    }

                    // A missing department becomes a null Department element. The rest of the
                    // entry is still returned.
                    if (department == null)
                        response.Employees[i].Department = null;
                    else
                    {
                        response.Employees[i].Department = new GetAllEmployeesResponseEmployeesDepartment();
                        response.Employees[i].Department.ID = department.DeptID;
                        response.Employees[i].Department.Name = department.DeptName;
                    }

                }
            }

            return response;
        }
    }
}
