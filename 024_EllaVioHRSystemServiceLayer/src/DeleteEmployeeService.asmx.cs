using System;

using Microsoft.Web.Services2.Security.Tokens;


using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;



namespace EllaVio.HRSystem.ServiceLayer
{
    // ================================================================
    /// <summary>
    /// Removes an employee from the HR database.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    public class DeleteEmployeeService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Deletes an employee.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request, contains the following input parameters:
        /// 
        /// 1. int Employee.ID
        /// ID of the employee to be deleted.
        /// </param>
        /// <returns>
        /// Whether the employee was deleted.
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
        [System.Web.Services.WebMethod(Description="Removes an employee from the HR database.")]
        public bool DeleteEmployee([System.Xml.Serialization.XmlElement("EmployeeDetails")] DeleteEmployeeRequest request)
        {
            // The try block covers the check, the header parsing, the delete and the broker call.
            try
            {
                Global.LogTrace("DeleteEmployeeService.DeleteEmployee");

                // Only Employee.ID is read, so no deeper null checks are needed.
                if ((request == null) || (request.Employee == null))
                    throw new ArgumentNullException("request");

                //
                // Get the security info in the SOAP header and convert
                // the info into the types needed for the business logic.
                // 
                UsernameToken wseUserNameToken = Global.GetWseUserNameToken();
                // Parsed before the delete, so a non-numeric or out-of-range username fails before
                // anything is removed.
                int securityEmployeeID = Int32.Parse(wseUserNameToken.Username);
                string securityPassword = wseUserNameToken.Password;

                //
                // Call the business layer.
                //
                bool success = EmployeeLogic.Instance.DeleteEmployee(request.Employee.ID);

                //
                // If the delete worked, call the message broker to send the Delete employee info to the web beans.
                // 
                if (success)
                {
                    // The broker receives an Employee built from the ID alone, since the record is
                    // not read before it is deleted.
                    Employee emp = new Employee(request.Employee.ID);
                    HRChangeLogic.Instance.InvokeMessageBroker(emp, EmployeeOperation.Remove,
                        securityEmployeeID, securityPassword);
                }

                // When the delete returns false, the broker is never called. If the broker throws
                // after a successful delete, the employee stays deleted but the caller gets a
                // fault.
                return success;
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown with the original stack trace.
                Global.LogError(ex);
                throw;
            }
        }
    }
}
