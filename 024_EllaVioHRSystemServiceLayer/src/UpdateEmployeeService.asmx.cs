/*
 * Exposes a SOAP operation that saves an edited employee and then notifies downstream systems.
 * UpdateEmployee validates the request, reads the caller's username token and builds an Employee
 * model through DisassembleRequest. It stores that model with EmployeeLogic, then passes the same
 * model to HRChangeLogic's message broker with EmployeeOperation.Update and the caller's
 * credentials. Because the broker is called only after UpdateEmployee returns, an update that
 * throws sends no message. Exceptions are logged through Global and rethrown.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeService : WebService
    {
        #region Public Methods

        [WebMethod(Description = "Updates an employee in the HR database.")]
        public void UpdateEmployee(
            [XmlElement("EmployeeDetails")] UpdateEmployeeRequest request)
        {
            try
            {
                Global.LogTrace("UpdateEmployeeService.UpdateEmployee");

                // Department, Manager and Title are nested objects whose IDs DisassembleRequest
                // reads directly, so all three must be present or the request is rejected.
                if (request == null ||
                    request.Employee == null ||
                    request.Employee.Department == null ||
                    request.Employee.Manager == null ||
                    request.Employee.Title == null)
                    throw new ArgumentNullException("request");

                //get the username token from the soap header
                UsernameToken usernameToken = Global.GetWseUserNameToken();

                // The username must parse as an integer. A non-numeric username throws
                // FormatException before anything is saved or sent.
                int securityUserID = int.Parse(usernameToken.Username);
                string password = usernameToken.Password;

                //set up the business object for updating
                Employee employee = DisassembleRequest(request);
                EmployeeLogic.Instance.UpdateEmployee(employee);

                //invoke change broker for employee system assignments and roles
                HRChangeLogic.Instance.InvokeMessageBroker(
                    employee, EmployeeOperation.Update, securityUserID, password);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private static Employee DisassembleRequest(UpdateEmployeeRequest request)
        {
            //set up the business object from the serialized DTO object, including
            //assignments to employee systems (for messaging to downstream systems)
            Employee employee = new Employee(
                request.Employee.ID, 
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
                request.Employee.DateOfJoining);

            // System assignments are attached to the model alongside the employee fields. A null
            // or empty list leaves the employee with none added.
            if (request.Employee.EmployeeSystems != null &&
                request.Employee.EmployeeSystems.Length > 0)
            {
                foreach (UpdateEmployeeRequestEmployeeEmployeeSystem es in 
                    request.Employee.EmployeeSystems)
                {
                    // Any Operation value other than Add is mapped to Remove. Entries are added in
                    // request order, including repeated IDs.
                    employee.AddEmployeeSystem(es.id, 
                        es.Operation == UpdateEmployeeRequestEmployeeEmployeeSystemOperation.Add
                        ? EmployeeSystemOperation.Add : EmployeeSystemOperation.Remove);
                }
            }

            return employee;
        }

        #endregion
    }
}
