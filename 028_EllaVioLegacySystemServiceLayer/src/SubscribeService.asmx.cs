/*
 * Exposes a SOAP method that subscribes through SubscriptionLogic and returns its integer result
 * unchanged. It traces the call first, and any failure is logged and then rethrown with its
 * original stack trace.
 */
using EllaVio.LegacySystem.BusinessLayer;
using System;
using System.Web.Services;

namespace EllaVio.LegacySystem.ServiceLayer
{

  [WebService(Namespace = "http://EllaVio.com/LegacySystem/SubscribeService")]

  public class SubscribeService : WebService
  {

    [WebMethod(Description = "Subscribes the legacy adaptor to the security system.")]
    public int Subscribe()
    {
      try
      {
        Global.LogTrace("SubscribeService.Subscribe");
        return SubscriptionLogic.Subscribe();
      }
      catch (Exception ex)
      {
        Global.LogError(ex);
        throw;
      }
    }
  }
}
