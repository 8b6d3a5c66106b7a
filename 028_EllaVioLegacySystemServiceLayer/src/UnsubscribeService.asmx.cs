/*
 * Exposes a SOAP method that unsubscribes through SubscriptionLogic and returns nothing. A caller
 * learns of a failure only from the fault raised when the exception is logged and then rethrown.
 */
using EllaVio.LegacySystem.BusinessLayer;
using System;
using System.Web.Services;

namespace EllaVio.LegacySystem.ServiceLayer
{

  [WebService(Namespace="http://EllaVio.com/LegacySystem/UnsubscribeService")]

  public class UnsubscribeService : WebService
  {
    
    [WebMethod(Description = "Unsubscribes the legacy adaptor from the security system.")]
    public void Unsubscribe()
    {
      try
      {
        Global.LogTrace("UnsubscribeService.Unsubscribe");
        SubscriptionLogic.Unsubscribe();
      }
      catch (Exception ex)
      {
        Global.LogError(ex);
        throw;
      }
    }
  }
}
