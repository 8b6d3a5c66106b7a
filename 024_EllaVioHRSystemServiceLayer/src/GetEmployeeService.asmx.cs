/*
 * Exposes a SOAP operation that returns one employee together with related data. GetEmployee loads
 * the employee through EmployeeLogic. AssembleResponse then copies the employee's own fields and
 * makes four more business-layer lookups, for the title, manager, department and direct reports,
 * attaching each result as a nested object. When a related record is not found, its nested element
 * stays null; reports are the exception and become an empty array instead. The bare parameter
 * style makes the Employee element itself the SOAP body. No username token is read, and exceptions
 * are logged through Global and rethrown.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeService : WebService
    {
        #region Public Methods

        [WebMethod(Description = "Returns details for an employee.")]
        [System.Web.Services.Protocols.SoapDocumentMethod(ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("EmployeeDetails")]
        public GetEmployeeResponse GetEmployee(
            [XmlElement("Employee")] GetEmployeeRequest request)
        {
            try
            {
                Global.LogTrace("GetEmployeeService.GetEmployee");

                // Only request.ID is used, so a null request is the only input rejected here. If
                // EmployeeLogic returns null for the ID, the result is a response with no Employee
                // element.
                if (request == null)
                    throw new ArgumentNullException("request");

                Employee employee = EmployeeLogic.Instance.GetEmployee(request.ID);
                return AssembleResponse(employee);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private static GetEmployeeResponse AssembleResponse(Employee employee)
        {
            //set up the DTO object to return
            GetEmployeeResponse response = new GetEmployeeResponse();
            // This empty response is what the caller gets when no employee is found. In that case
            // none of the related lookups are made.
            response.Employee = null;

            //base case
            if (employee == null)
                return response;

            response.Employee = new GetEmployeeResponseEmployee();

            response.Employee.ID = employee.EmployeeID;
            response.Employee.FirstName = employee.FirstName;
            response.Employee.MiddleName = employee.MiddleName;
            response.Employee.LastName = employee.LastName;
            response.Employee.SSN = employee.SSN;
            response.Employee.Email = employee.Email;
            response.Employee.BusinessPhone = employee.BusinessPhone;
            response.Employee.MobilePhone = employee.MobilePhone;
            response.Employee.HomePhone = employee.HomePhone;
            response.Employee.DateOfBirth = employee.DateOfBirth;
            response.Employee.DateOfJoining = employee.DateOfJoining;
            response.Employee.StreetAddress1 = employee.StreetAddress1;
            response.Employee.StreetAddress2 = employee.StreetAddress2;
            response.Employee.City = employee.City;
            response.Employee.State = employee.State;
            response.Employee.Zip = employee.Zip;
            response.Employee.Country = employee.Country;

            //get the title, manager, department, and reportees for the employee
            Title title = TitleLogic.Instance.GetTitle(employee.TitleID);
            // The manager is fetched with the same GetEmployee call, using ManagerID. Manager
            // stays null only when that lookup returns null.
            Employee manager = EmployeeLogic.Instance.GetEmployee(employee.ManagerID);
            Department department = DepartmentLogic.Instance.GetDepartment(employee.DeptID);
            // Reports are the employees whose manager is this employee, so the lookup key is the
            // employee's own ID.
            EmployeeCollection reportees = EmployeeLogic.Instance.GetEmployeesByManagerID(employee.EmployeeID);

            if (title == null)
            {
                response.Employee.Title = null;
            }
            else
            {
                response.Employee.Title = new GetEmployeeResponseEmployeeTitle();
                response.Employee.Title.ID = title.TitleID;
                response.Employee.Title.Name = title.Name;
            }

            if (manager == null)
            {
                response.Employee.Manager = null;
            }
            else
            {
                response.Employee.Manager = new GetEmployeeResponseEmployeeManager();
                response.Employee.Manager.ID = manager.EmployeeID;
                // The manager's name is flattened to "First Last"; for example, Jane and Doe give
                // "Jane Doe". The middle name is not included.
                response.Employee.Manager.Name = string.Format("{0} {1}", manager.FirstName, manager.LastName);
            }

            if (department == null)
            {
                response.Employee.Department = null;
            }
            else
            {
                response.Employee.Department = new GetEmployeeResponseEmployeeDepartment();
                response.Employee.Department.ID = department.DeptID;
                response.Employee.Department.Name = department.DeptName;
                response.Employee.Department.CostCenter = department.CostCenter;
                response.Employee.Department.StreetAddress1 = department.StreetAddress1;
                response.Employee.Department.StreetAddress2 = department.StreetAddress2;
                response.Employee.Department.City = department.City;
                response.Employee.Department.State = department.State;
                response.Employee.Department.Zip = department.Zip;
            }

            if (reportees == null)
            {
                // A null reports collection becomes a zero-length array rather than null.
                // Reportees is therefore never null once an employee is found, unlike Title,
                // Manager and Department.
                response.Employee.Reportees = new GetEmployeeResponseEmployeeEmployee[0];
            }
            else
            {
                // Each report keeps only its ID, first name and last name, in the collection's
                // order.
                response.Employee.Reportees = new GetEmployeeResponseEmployeeEmployee[reportees.Count];
                for (int i = 0; i < reportees.Count; i++)
                {
                    response.Employee.Reportees[i] = new GetEmployeeResponseEmployeeEmployee();
                    response.Employee.Reportees[i].FirstName = reportees[i].FirstName;
                    response.Employee.Reportees[i].LastName = reportees[i].LastName;
                    response.Employee.Reportees[i].ID = reportees[i].EmployeeID;
                }
            }

            return response;
        }

        #endregion
    }
}
