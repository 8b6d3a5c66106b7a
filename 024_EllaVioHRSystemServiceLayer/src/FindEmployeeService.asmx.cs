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
    /// Returns all employees in the HR database whose name matches the supplied search string.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Returns employees whose name matches the supplied search string.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request, contains the following input parameters:
        /// 
        /// 1. string FindDetails.NameOrID
        /// Search string - this is checked against last and first names.
        /// </param>
        /// <returns>
        /// Starting node for the XML response, contains the following output parameters:
        /// 
        /// 1. If there is exactly one matching employee:
        /// 
        /// 1.1 Employee
        /// 1.1.1 int FindResultDetails.Employee.ID: ID of the employee.
        /// 
        /// 1.1.2 string FindResultDetails.Employee.FirstName: First name of the employee.
        /// 
        /// 1.1.3 string FindResultDetails.Employee.LastName: Last name of the employee.
        /// 
        /// 1.1.4 string FindResultDetails.Employee.Email: Email address of the employee (generally company-sponsored).
        /// 
        /// 1.1.5 FindResultDetails.Employee.BusinessPhone: Business phone of the employee.
        /// 
        /// 1.2 Title
        /// 1.2.1 Title null if none where found
        /// 
        /// 1.2.2 string FindResultDetails.Employee.Title: title of this employee.
        /// 
        /// 
        /// 1.3 Manager
        /// 1.3.1 Manager null if none where found
        /// 
        /// 1.3.2 int FindResultDetails.Employee.Manager.ID
        /// 
        /// 1.3.3 string FindResultDetails.Employee.Manager.Name: First-space-last name of this employee's manager.
        /// 
        /// 
        /// 1.4 Department
        /// 1.4.1 Department null if none where found
        /// 
        /// 1.4.2 int FindResultDetails.Employee.Department.ID: ID of the employee's department.
        /// 
        /// 1.4.3 string FindResultDetails.Employee.Department.Name: Name of the employee's department.
        /// 
        /// 1.4.4 string FindResultDetails.Employee.Department.CostCenter: Cost center of the employee's department.
        ///   Generally the same as the ID of the department as maintained by the Finance Department at EllaVio.
        ///   
        /// 1.4.5 Headquarters for employee's department
        ///   
        /// 1.4.5.1 string FindResultDetails.Employee.Department.StreetAddress1
        /// 
        /// 1.4.5.2 string FindResultDetails.Employee.Department.StreetAddress2
        /// 
        /// 1.4.5.3 string FindResultDetails.Employee.Department.City
        /// 
        /// 1.4.5.4 string FindResultDetails.Employee.Department.State
        /// 
        /// 1.4.5.5 string FindResultDetails.Employee.Department.Zip
        /// 
        /// 
        /// 1.5 Reportees
        /// 1.5.1 FindResultDetails.Employee.Reportees is empty if none where found
        /// 
        /// 1.5.2 string FindResultDetails.Employee.Reportees.FirstName: First name of the employee.
        /// 1.5.3 string FindResultDetails.Employee.Reportees.LastName: Last name of the employee.
        /// 1.5.4 int FindResultDetails.Employee.Reportees.ID: ID of the employee.
        ///
        /// 2. If there are more than one matching employees:
        /// 
        /// 2.1 For each employee in the matching list:
        /// 
        /// 2.1.1  Employees
        /// 2.1.1.1 int FindResultDetails.Employees.ID: ID of the employee.
        /// 
        /// 2.1.1.2 string FindResultDetails.Employees.FirstName: First name of the employee.
        /// 
        /// 2.1.1.3 string FindResultDetails.Employees.LastName: Last name of the employee.
        /// 
        /// 2.1.1.4 string FindResultDetails.Employees.Email: Email address of the employee (generally company-sponsored).
        /// 
        /// 2.1.1.5 string FindResultDetails.Employees.Phone: Business phone of the employee. (##)###-####
        /// 
        /// 2.1.1.6 string FindResultDetails.Employees.Location: City and state of the employee.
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
        [WebMethod(Description="Returns employees based on search criteria.")]
        [return: XmlElement("FindResultDetails")]
        public FindEmployeeResponse FindEmployee([XmlElement("FindDetails")] FindEmployeeRequest request)
        {
            // The try block covers the search and all of the lookups made while building the
            // response.
            try
            {
                Global.LogTrace("FindEmployeeService.FindEmployee");

                // Only the request itself is checked. NameOrID goes to the business layer as sent,
                // including null or empty.
                if (request == null)
                    throw new ArgumentNullException("request");

                // The same search string is used for both name and ID matching in the business
                // layer.
                EmployeeCollection employees = EmployeeLogic.Instance.GetEmployeesByNameOrID(request.NameOrID);
                return AssembleResponse(employees);
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown, so lookup failures during assembly also reach
                // the caller as faults.
                Global.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// The response shape depends on the match count. With 0 matches both Employee and
        /// Employees are null. With 1 match only Employee is set, with full detail. With 2 or more
        /// only Employees is set, as a summary list. The two are never both set.
        /// </summary>
        private static FindEmployeeResponse AssembleResponse(EmployeeCollection employees)
        {
            FindEmployeeResponse response = new FindEmployeeResponse();
            // Both are nulled explicitly so that an empty result serializes with neither element.
            response.Employee = null;
            response.Employees = null;

            //
            // If there are no employees, create an empty response and return it.
            // 
            if ((employees == null) || (employees.Count == 0))
                return response;

            //
            // If there is one employees, create a response in this way.
            // 
            else if (employees.Count == 1)
            {
                // Only the single-match branch makes the four extra lookups for title, manager,
                // department and reportees.
                Employee emp = employees[0];
                response.Employee = new FindEmployeeResponseEmployee();
                response.Employee.ID = emp.EmployeeID;
                response.Employee.FirstName = emp.FirstName;
                response.Employee.LastName = emp.LastName;
                response.Employee.Email = emp.Email;
                response.Employee.BusinessPhone = emp.BusinessPhone;

                Title title = TitleLogic.Instance.GetTitle(emp.TitleID);
                // A manager ID of 0 marks an employee with no manager. Whatever the lookup returns
                // for it, a null result becomes a null Manager element rather than an error.
                Employee manager = EmployeeLogic.Instance.GetEmployee(emp.ManagerID);
                Department department = DepartmentLogic.Instance.GetDepartment(emp.DeptID);
                EmployeeCollection reportees =
                    EmployeeLogic.Instance.GetEmployeesByManagerID(emp.EmployeeID);


                // A missing title, manager or department each becomes a null element. One missing
                // piece does not fail the whole response.
                if (title == null)
                    response.Employee.Title = null;
                else
                    response.Employee.Title = title.Name;

                if (manager == null)
                    response.Employee.Manager = null;
                else
                {
                    response.Employee.Manager = new FindEmployeeResponseEmployeeManager();
                    response.Employee.Manager.ID = manager.EmployeeID;
                    // Built as first name, a space, then last name, e.g. "Ann Lee". String.Format
                    // turns a null part into an empty string.
                    response.Employee.Manager.Name = String.Format("{0} {1}", manager.FirstName, manager.LastName);
                }

                if (department == null)
                    response.Employee.Department = null;
                else
                {
                    response.Employee.Department = new FindEmployeeResponseEmployeeDepartment();
                    response.Employee.Department.ID = department.DeptID;
                    response.Employee.Department.Name = department.DeptName;
                    response.Employee.Department.CostCenter = department.CostCenter;
                    response.Employee.Department.StreetAddress1 = department.StreetAddress1;
                    response.Employee.Department.StreetAddress2 = department.StreetAddress2;
                    response.Employee.Department.City = department.City;
                    response.Employee.Department.State = department.State;
                    response.Employee.Department.Zip = department.Zip;
                }

                // Unlike the other lookups, a null reportee list becomes an empty array. Reportees
                // is therefore always present, possibly with no entries.
                if (reportees == null)
                    response.Employee.Reportees = new FindEmployeeResponseEmployeeEmployee[0];
                else
                {
                    response.Employee.Reportees = new FindEmployeeResponseEmployeeEmployee[reportees.Count];
                    for (int i = 0; i < reportees.Count; i++)
                    {
                        response.Employee.Reportees[i] = new FindEmployeeResponseEmployeeEmployee();
                        response.Employee.Reportees[i].FirstName = reportees[i].FirstName;
                        response.Employee.Reportees[i].LastName = reportees[i].LastName;
                        response.Employee.Reportees[i].ID = reportees[i].EmployeeID;
                    }
                }
    
                return response;
            }
            
            //
            // Otherwise, there are more than one! So create a response like this:
            // 
            else
            {
                // The multi-match branch does no per-employee lookups, so its cost does not grow
                // by four calls for each match.
                response.Employees = new FindEmployeeResponseEmployees[employees.Count];
                for (int i = 0; i < employees.Count; i++)
                {
                    response.Employees[i] = new FindEmployeeResponseEmployees();
                    response.Employees[i].ID = employees[i].EmployeeID;
                    response.Employees[i].FirstName = employees[i].FirstName;
                    response.Employees[i].LastName = employees[i].LastName;
                    response.Employees[i].Email = employees[i].Email;
                    response.Employees[i].Phone = employees[i].BusinessPhone;
                    // Location is "City, State", e.g. "Austin, TX". A null city or state leaves
                    // that side empty, giving ", TX".
                    response.Employees[i].Location = string.Format("{0}, {1}", employees[i].City, employees[i].State);
                }

                return response;
            }
        }
    }
}
