/*
 * Exposes a SOAP method that passes a RolesDetails message straight to
 * EmployeeLogic.UpdateEmployeeRoles, with no checks at this layer. It traces the call first, and
 * any exception is logged and rethrown.
 */
using EllaVio.LegacySystem.BusinessLayer;
using EllaVio.LegacySystem.ModelLayer;
using System;
using System.Web.Services;
using System.Xml.Serialization;

namespace EllaVio.LegacySystem.ServiceLayer
{
  [WebService(Namespace = "http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
  public class UpdateEmployeeRolesService : WebService
  {
    /// <summary>
    /// The XmlElement attribute fixes the incoming parameter's element name as RolesDetails, so
    /// callers must send that name.
    /// </summary>
    [WebMethod(Description = "Handles grant or revoke operations for employee roles.")]
    public void UpdateEmployeeRoles([XmlElement("RolesDetails")] RolesDetails details)
    {
      try
      {
        Global.LogTrace("UpdateEmployeeRolesService.UpdateEmployeeRoles");
        EmployeeLogic.UpdateEmployeeRoles(details);
      }
      catch (Exception ex)
      {
        Global.LogError(ex);
        throw;
      }
    }
  }
}
