/*
 * Removes a legacy adaptor's subscription. The web method checks for a security token, and
 * DisassembleRequest turns the request's System element into a LocalSystem that holds only its Id
 * and Name. SystemLogic.Unsubscribe then acts on that LocalSystem. Errors are logged through
 * Global and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
	/// <summary>
	/// Unsubscribes a legacy adaptor from the Security System so that it no longer receives notification of HR change events.
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
	public class UnsubscribeService : System.Web.Services.WebService
	{
		[WebMethod(EnableSession=false, Description="Unsubscribes a legacy adaptor from the Security System so that it no longer receives notification of HR change events.")]
        public void Unsubscribe([XmlElement("Subscription")]UnsubscribeRequest request)
        {
            try
            {
                Global.LogTrace("UnsubscribeService.Unsubscribe");

                // A missing security token is reported before the request itself is checked.
                Global.GetWseUserNameToken();

                LocalSystem localSystem = DisassembleRequest(request);

                SystemLogic.Instance.Unsubscribe(localSystem);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw;
            }
        }

        private static LocalSystem DisassembleRequest(UnsubscribeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // The System element is required because its Id and Name are the only data passed on;
            // a null request and a null System raise different argument exceptions.
            if (request.System  == null)
            {
                throw new ArgumentException("Invalid unsubscribe request");
            }

            LocalSystem localSystem = new LocalSystem(
                request.System.Id,
                request.System.Name);

            return localSystem;
        }
	}
}
