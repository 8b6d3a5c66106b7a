/*
 * Exposes a SOAP method that passes an EmployeeDetails message straight to
 * EmployeeLogic.UpdateEmployee, with no checks at this layer. It traces the call first, and any
 * exception is logged and rethrown.
 */
using EllaVio.LegacySystem.BusinessLayer;
using EllaVio.LegacySystem.ModelLayer;
using System;
using System.Web.Services;
using System.Xml.Serialization;

namespace EllaVio.LegacySystem.ServiceLayer
{
  [WebService(Namespace = "http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
  public class UpdateEmployeeService : WebService
  {
    /// <summary>
    /// The XmlElement attribute fixes the incoming parameter's element name as EmployeeDetails, so
    /// callers must send that name.
    /// </summary>
    [WebMethod(Description = "Handles add, update, or delete operations for employees.")]
    public void UpdateEmployee([XmlElement("EmployeeDetails")] EmployeeDetails details)
    {
      try
      {
        Global.LogTrace("UpdateEmployeeService.UpdateEmployee");
        EmployeeLogic.UpdateEmployee(details);
      }
      catch (Exception ex)
      {
        Global.LogError(ex);
        throw;
      }
    }
  }
}
