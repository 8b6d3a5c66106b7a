/*
 * Exposes one SOAP web method that returns the possible roles worked out by EmployeeLogic. It
 * writes a trace entry first, and any failure is logged through Global and rethrown to the caller.
 */
using EllaVio.LegacySystem.BusinessLayer;
using EllaVio.LegacySystem.ModelLayer;
using System;
using System.Web.Services;

namespace EllaVio.LegacySystem.ServiceLayer
{

  [WebService(Namespace = "http://EllaVio.com/LegacySystem/GetPossibleRolesService")]

  public class GetPossibleRolesService : WebService
  {

    [WebMethod(Description = "Returns a list of possible roles for the legacy application.")]
    public PossibleRoles GetPossibleRoles()
    {
      try
      {
        Global.LogTrace("GetPossibleRolesService.GetPossibleRoles");
        return EmployeeLogic.GetPossibleRoles();
      }
      catch (Exception ex)
      {
        Global.LogError(ex);
        throw;
      }
    }
  }
}
